/*
 * Defines the managed form of a Java transaction callback interface with seven notification
 * methods, plus an Invoker class through which managed code calls a Java object that implements
 * it. The interface's Register attribute names the Invoker, so a Java callback with no managed
 * class is wrapped by it. This includes the one returned by GetmPaymentTransactionCallback. Each
 * method's Register attribute points to a handler in the Invoker, which a managed implementation
 * uses so Java can call into it. Outgoing calls convert managed arguments to JNI values and
 * dispatch through the Java interface. Incoming n_ methods wrap the JNI arguments and call the
 * managed implementation.
 */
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

	[global::Android.Runtime.Register ("com/paytm/pgsdk/PaytmPaymentTransactionCallback", DoNotGenerateAcw=true)]
	internal partial class IPaytmPaymentTransactionCallbackInvoker : global::Java.Lang.Object, IPaytmPaymentTransactionCallback {

		/// <summary>
		/// Member table for the Java interface; each __id below names one of its methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/PaytmPaymentTransactionCallback", typeof (IPaytmPaymentTransactionCallbackInvoker));

		/// <summary>
		/// Lets the base Java.Lang.Object find this table when resolving members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType refer to the Java interface and this Invoker type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that implements the interface; transfer says whether this wrapper
		/// takes over the reference.
		/// </summary>
		public IPaytmPaymentTransactionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_clientAuthenticationFailed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetClientAuthenticationFailed_Ljava_lang_String_Handler ()
		{
			// Created once and cached; the interface method's Register attribute names this
			// handler for managed implementations.
			if (cb_clientAuthenticationFailed_Ljava_lang_String_ is null)
				cb_clientAuthenticationFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClientAuthenticationFailed_Ljava_lang_String_);
			return cb_clientAuthenticationFailed_Ljava_lang_String_;
		}

		static void n_ClientAuthenticationFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The target is the managed implementation registered for this Java peer;
			// DoNotTransfer leaves the reference to the JNI call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied without freeing its reference, since the JNI caller owns it; a
			// null Java string gives null.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClientAuthenticationFailed (p0);
		}
#pragma warning restore 0169

		public unsafe void ClientAuthenticationFailed (string? p0)
		{
			const string __id = "clientAuthenticationFailed.(Ljava/lang/String;)V";
			// Local reference for the message, zero for null, freed in finally even if the Java
			// call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// InvokeAbstractVoidMethod dispatches through the Java interface, so the
				// implementing Java class's method runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_networkNotAvailable;
#pragma warning disable 0169
		static Delegate GetNetworkNotAvailableHandler ()
		{
			// Handler for networkNotAvailable, found through the name in the interface's Register
			// attribute.
			if (cb_networkNotAvailable is null)
				cb_networkNotAvailable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NetworkNotAvailable);
			return cb_networkNotAvailable;
		}

		static void n_NetworkNotAvailable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed implementation; there are no arguments to convert.
			__this.NetworkNotAvailable ();
		}
#pragma warning restore 0169

		public unsafe void NetworkNotAvailable ()
		{
			const string __id = "networkNotAvailable.()V";
			// No arguments, so the argument array is null.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate? cb_onBackPressedCancelTransaction;
#pragma warning disable 0169
		static Delegate GetOnBackPressedCancelTransactionHandler ()
		{
			// Handler for onBackPressedCancelTransaction, cached like the others.
			if (cb_onBackPressedCancelTransaction is null)
				cb_onBackPressedCancelTransaction = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBackPressedCancelTransaction);
			return cb_onBackPressedCancelTransaction;
		}

		static void n_OnBackPressedCancelTransaction (IntPtr jnienv, IntPtr native__this)
		{
			// Runs the managed implementation; the incoming reference is left to the JNI caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBackPressedCancelTransaction ();
		}
#pragma warning restore 0169

		public unsafe void OnBackPressedCancelTransaction ()
		{
			const string __id = "onBackPressedCancelTransaction.()V";
			// Same no-argument interface call as NetworkNotAvailable.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate? cb_onErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			// The delegate type carries the int as a plain value and both strings as references.
			if (cb_onErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_ is null)
				cb_onErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_);
			return cb_onErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_;
		}

		static void n_OnErrorLoadingWebPage_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both strings are copied out of references owned by the JNI caller, so neither is
			// deleted here.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorLoadingWebPage (p0, p1, p2);
		}
#pragma warning restore 0169

		public unsafe void OnErrorLoadingWebPage (int p0, string? p1, string? p2)
		{
			const string __id = "onErrorLoadingWebPage.(ILjava/lang/String;Ljava/lang/String;)V";
			// Two local string references are made before the try and both are released in
			// finally; a null string yields a zero handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The int goes straight into its slot; slot order follows the JNI signature: int,
				// String, String.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Calls through the interface, so the Java implementation's method runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate? cb_onTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			// Delegate signature: environment, this, the message reference and the bundle
			// reference.
			if (cb_onTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_ is null)
				cb_onTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_onTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_;
		}

		static void n_OnTransactionCancel_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bundle is wrapped without the null-forgiving operator, so a null Java bundle
			// reaches the implementation as null.
			var p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionCancel (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void OnTransactionCancel (string? p0, global::Android.OS.Bundle? p1)
		{
			const string __id = "onTransactionCancel.(Ljava/lang/String;Landroid/os/Bundle;)V";
			// Only the string needs a new local reference; the bundle passes its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Slots are in signature order: message, then bundle.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// The bundle wrapper stays reachable until after the Java call and the release of the
			// string reference.
			GC.KeepAlive (p1);
		}

		static Delegate? cb_onTransactionResponse_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnTransactionResponse_Landroid_os_Bundle_Handler ()
		{
			// Cached handler delegate for onTransactionResponse.
			if (cb_onTransactionResponse_Landroid_os_Bundle_ is null)
				cb_onTransactionResponse_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransactionResponse_Landroid_os_Bundle_);
			return cb_onTransactionResponse_Landroid_os_Bundle_;
		}

		static void n_OnTransactionResponse_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The wrapper may be one already registered for that bundle; a zero handle gives null.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionResponse (p0);
		}
#pragma warning restore 0169

		public unsafe void OnTransactionResponse (global::Android.OS.Bundle? p0)
		{
			const string __id = "onTransactionResponse.(Landroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the existing handle, or zero for null; no new reference is made, so only the
			// wrapper is kept alive afterwards.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate? cb_someUIErrorOccurred_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSomeUIErrorOccurred_Ljava_lang_String_Handler ()
		{
			if (cb_someUIErrorOccurred_Ljava_lang_String_ is null)
				cb_someUIErrorOccurred_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SomeUIErrorOccurred_Ljava_lang_String_);
			return cb_someUIErrorOccurred_Ljava_lang_String_;
		}

		static void n_SomeUIErrorOccurred_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copied string, or null when Java passes null.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SomeUIErrorOccurred (p0);
		}
#pragma warning restore 0169

		public unsafe void SomeUIErrorOccurred (string? p0)
		{
			const string __id = "someUIErrorOccurred.(Ljava/lang/String;)V";
			// Same create, call and release sequence as ClientAuthenticationFailed.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Released even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
