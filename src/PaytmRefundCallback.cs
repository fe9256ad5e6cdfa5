/*
 * Defines the managed form of a Java refund callback interface with a completion method taking a
 * Bundle and a failure method taking a string. It also provides an Invoker that wraps Java objects
 * implementing the interface. Outgoing Invoker methods convert their arguments and call the Java
 * interface method. Incoming n_ methods are found through the handler names in the Register
 * attributes; they wrap the JNI arguments and call a managed implementation.
 */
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

	[global::Android.Runtime.Register ("com/paytm/pgsdk/PaytmRefundCallback", DoNotGenerateAcw=true)]
	internal partial class IPaytmRefundCallbackInvoker : global::Java.Lang.Object, IPaytmRefundCallback {

		/// <summary>
		/// Member table for the Java interface; the __id keys below are looked up in it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/PaytmRefundCallback", typeof (IPaytmRefundCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Points virtual dispatch at the Java interface class and this Invoker type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object that implements the interface; transfer sets who owns the
		/// reference.
		/// </summary>
		public IPaytmRefundCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_onRefundCompleted_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnRefundCompleted_Landroid_os_Bundle_Handler ()
		{
			// Created once and cached for the runtime's native method registration.
			if (cb_onRefundCompleted_Landroid_os_Bundle_ is null)
				cb_onRefundCompleted_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRefundCompleted_Landroid_os_Bundle_);
			return cb_onRefundCompleted_Landroid_os_Bundle_;
		}

		static void n_OnRefundCompleted_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmRefundCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java bundle gives a null wrapper, which is passed to the implementation
			// unchanged.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRefundCompleted (p0);
		}
#pragma warning restore 0169

		public unsafe void OnRefundCompleted (global::Android.OS.Bundle? p0)
		{
			const string __id = "onRefundCompleted.(Landroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bundle's existing handle, or zero for null, is passed without creating a new
			// reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the bundle wrapper alive until the Java call has returned.
			GC.KeepAlive (p0);
		}

		static Delegate? cb_onRefundFailed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRefundFailed_Ljava_lang_String_Handler ()
		{
			// Cached like the completion handler.
			if (cb_onRefundFailed_Ljava_lang_String_ is null)
				cb_onRefundFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRefundFailed_Ljava_lang_String_);
			return cb_onRefundFailed_Ljava_lang_String_;
		}

		static void n_OnRefundFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmRefundCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copied from a reference owned by the JNI caller, so it is not freed here.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRefundFailed (p0);
		}
#pragma warning restore 0169

		public unsafe void OnRefundFailed (string? p0)
		{
			const string __id = "onRefundFailed.(Ljava/lang/String;)V";
			// New local reference for the message, released in finally even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
