using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']"
	[Register ("com/paytm/pgsdk/PaytmPaymentTransactionCallback", "", "Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker")]
	public interface IPaytmPaymentTransactionCallback : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']/method[@name='clientAuthenticationFailed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clientAuthenticationFailed", "(Ljava/lang/String;)V", "GetClientAuthenticationFailed_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker, PaytmBinding")]
		unsafe void ClientAuthenticationFailed (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']/method[@name='networkNotAvailable' and count(parameter)=0]"
		[Register ("networkNotAvailable", "()V", "GetNetworkNotAvailableHandler:Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker, PaytmBinding")]
		unsafe void NetworkNotAvailable ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']/method[@name='onBackPressedCancelTransaction' and count(parameter)=0]"
		[Register ("onBackPressedCancelTransaction", "()V", "GetOnBackPressedCancelTransactionHandler:Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker, PaytmBinding")]
		unsafe void OnBackPressedCancelTransaction ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']/method[@name='onErrorLoadingWebPage' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onErrorLoadingWebPage", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker, PaytmBinding")]
		unsafe void OnErrorLoadingWebPage (int p0, string? p1, string? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']/method[@name='onTransactionCancel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("onTransactionCancel", "(Ljava/lang/String;Landroid/os/Bundle;)V", "GetOnTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_Handler:Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker, PaytmBinding")]
		unsafe void OnTransactionCancel (string? p0, global::Android.OS.Bundle? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']/method[@name='onTransactionResponse' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onTransactionResponse", "(Landroid/os/Bundle;)V", "GetOnTransactionResponse_Landroid_os_Bundle_Handler:Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker, PaytmBinding")]
		unsafe void OnTransactionResponse (global::Android.OS.Bundle? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/interface[@name='PaytmPaymentTransactionCallback']/method[@name='someUIErrorOccurred' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("someUIErrorOccurred", "(Ljava/lang/String;)V", "GetSomeUIErrorOccurred_Ljava_lang_String_Handler:Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallbackInvoker, PaytmBinding")]
		unsafe void SomeUIErrorOccurred (string? p0);
	}
}
