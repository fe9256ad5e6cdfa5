using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmRefundCallback']"
	[Register ("com/paytm/pgsdk/PaytmRefundCallback", "", "Com.Paytm.Pgsdk.IPaytmRefundCallbackInvoker")]
	public interface IPaytmRefundCallback : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmRefundCallback']/method[@name='onRefundCompleted' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onRefundCompleted", "(Landroid/os/Bundle;)V", "GetOnRefundCompleted_Landroid_os_Bundle_Handler:Com.Paytm.Pgsdk.IPaytmRefundCallbackInvoker, PaytmBinding")]
		unsafe void OnRefundCompleted (global::Android.OS.Bundle? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmRefundCallback']/method[@name='onRefundFailed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onRefundFailed", "(Ljava/lang/String;)V", "GetOnRefundFailed_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.IPaytmRefundCallbackInvoker, PaytmBinding")]
		unsafe void OnRefundFailed (string? p0);
	}
}
