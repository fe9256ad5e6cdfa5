/*
 * Binds the Java class com.paytm.pgsdk.PaytmClientCertificate as a managed peer that managed code
 * does not construct directly: its one constructor takes an existing JNI reference, which
 * GetObject uses to wrap a certificate made on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmClientCertificate']"
	[global::Android.Runtime.Register ("com/paytm/pgsdk/PaytmClientCertificate", DoNotGenerateAcw=true)]
	public class PaytmClientCertificate : Java.Lang.Object {


		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PaytmClientCertificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolved by JNI name; class_ref and ThresholdClass reach the Java class through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/PaytmClientCertificate", typeof (PaytmClientCertificate));
	}
}
