/*
 * Defines the managed form of a Java status-query callback interface with a completion method
 * taking a Bundle and a failure method taking a string. It also provides an Invoker through which
 * managed code calls Java objects that implement it. Going out, each Invoker method builds JNI
 * arguments and dispatches through the Java interface. Coming in, the n_ methods named by the
 * handler strings in the Register attributes wrap the JNI arguments and pass them to a managed
 * implementation.
 */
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

	[global::Android.Runtime.Register ("com/paytm/pgsdk/PaytmStatusQueryCallback", DoNotGenerateAcw=true)]
	internal partial class IPaytmStatusQueryCallbackInvoker : global::Java.Lang.Object, IPaytmStatusQueryCallback {

		/// <summary>
		/// Member table resolving the interface's two methods by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/PaytmStatusQueryCallback", typeof (IPaytmStatusQueryCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from the member table: the Java interface
		/// class and this Invoker type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object implementing the interface; transfer says whether the wrapper takes
		/// over the reference.
		/// </summary>
		public IPaytmStatusQueryCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_onStatusQueryCompleted_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnStatusQueryCompleted_Landroid_os_Bundle_Handler ()
		{
			// Delegate created on first request and then reused.
			if (cb_onStatusQueryCompleted_Landroid_os_Bundle_ is null)
				cb_onStatusQueryCompleted_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStatusQueryCompleted_Landroid_os_Bundle_);
			return cb_onStatusQueryCompleted_Landroid_os_Bundle_;
		}

		static void n_OnStatusQueryCompleted_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmStatusQueryCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming bundle without taking ownership; a zero handle gives null, passed
			// on as is.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStatusQueryCompleted (p0);
		}
#pragma warning restore 0169

		public unsafe void OnStatusQueryCompleted (global::Android.OS.Bundle? p0)
		{
			const string __id = "onStatusQueryCompleted.(Landroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Existing bundle handle or zero, so there is nothing to delete after the call.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the bundle wrapper reachable so its handle remains valid during the Java call.
			GC.KeepAlive (p0);
		}

		static Delegate? cb_onStatusQueryFailed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnStatusQueryFailed_Ljava_lang_String_Handler ()
		{
			if (cb_onStatusQueryFailed_Ljava_lang_String_ is null)
				cb_onStatusQueryFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStatusQueryFailed_Ljava_lang_String_);
			return cb_onStatusQueryFailed_Ljava_lang_String_;
		}

		static void n_OnStatusQueryFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmStatusQueryCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The message is copied, and its reference is left to the JNI caller; a null Java
			// string gives null.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStatusQueryFailed (p0);
		}
#pragma warning restore 0169

		public unsafe void OnStatusQueryFailed (string? p0)
		{
			const string __id = "onStatusQueryFailed.(Ljava/lang/String;)V";
			// Local reference for the message, zero for null, created before the try so finally
			// always has it to release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Released whether the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
