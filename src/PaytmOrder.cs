/*
 * Wraps a Java order object that is built from a string-to-string map and hands that map back to
 * managed code. The public constructor copies a managed dictionary into a Java HashMap and runs
 * the Java constructor with it. RequestParamMap calls the Java getter and converts the map it
 * returns. The cached delegate and n_ method let Java reach a managed override of that getter in a
 * subclass.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmOrder']"
	[global::Android.Runtime.Register ("com/paytm/pgsdk/PaytmOrder", DoNotGenerateAcw=true)]
	public class PaytmOrder : Java.Lang.Object {


		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type that declare this
		/// wrapper. Virtual calls compare them with the instance, so on a managed subclass the Java
		/// implementation is called directly instead of re-entering the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PaytmOrder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmOrder']/constructor[@name='PaytmOrder' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register (".ctor", "(Ljava/util/HashMap;)V", "")]
		public unsafe PaytmOrder (global::System.Collections.Generic.IDictionary<string, string>? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already attached, as when Java constructs
			// a managed subclass, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to a Java map holding the dictionary's entries, released in finally
			// once the constructor call is over.
			var __p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// The object is allocated for the runtime type, so a subclass gets its own Java
				// class; SetHandle owns the reference before FinishCreateInstance runs the HashMap
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/HashMap;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/HashMap;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__p0);
				GC.KeepAlive (p0);
			}
		}



		static Delegate? cb_getRequestParamMap;
#pragma warning disable 0169
		static Delegate GetGetRequestParamMapHandler ()
		{
			if (cb_getRequestParamMap is null)
				cb_getRequestParamMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestParamMap);
			return cb_getRequestParamMap;
		}

		static IntPtr n_GetRequestParamMap (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the incoming JNI call and must not be
			// freed here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmOrder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.RequestParamMap);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? RequestParamMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmOrder']/method[@name='getRequestParamMap' and count(parameter)=0]"
			[Register ("getRequestParamMap", "()Ljava/util/HashMap;", "GetGetRequestParamMapHandler")]
			get {
				const string __id = "getRequestParamMap.()Ljava/util/HashMap;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned reference to the new managed dictionary,
				// which then owns it.
				return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each __id string above is a name.signature key looked up in this shared table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/PaytmOrder", typeof (PaytmOrder));
	}
}
