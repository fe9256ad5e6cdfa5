using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmStatusQueryCallback']"
	[Register ("com/paytm/pgsdk/PaytmStatusQueryCallback", "", "Com.Paytm.Pgsdk.IPaytmStatusQueryCallbackInvoker")]
	public interface IPaytmStatusQueryCallback : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmStatusQueryCallback']/method[@name='onStatusQueryCompleted' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onStatusQueryCompleted", "(Landroid/os/Bundle;)V", "GetOnStatusQueryCompleted_Landroid_os_Bundle_Handler:Com.Paytm.Pgsdk.IPaytmStatusQueryCallbackInvoker, PaytmBinding")]
		unsafe void OnStatusQueryCompleted (global::Android.OS.Bundle? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmStatusQueryCallback']/method[@name='onStatusQueryFailed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onStatusQueryFailed", "(Ljava/lang/String;)V", "GetOnStatusQueryFailed_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.IPaytmStatusQueryCallbackInvoker, PaytmBinding")]
		unsafe void OnStatusQueryFailed (string? p0);
	}
}
