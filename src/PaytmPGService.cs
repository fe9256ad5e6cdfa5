/*
 * Wraps a Java payment service object and exposes its fields, static getters and methods to
 * managed code through the shared _members table, keyed by member name and JNI signature.
 * Instances come from the public constructor or from the static getters and GetStagingService.
 * Initialize passes an order and a certificate wrapper, and StartPaymentTransaction passes a
 * context, two flags and a transaction callback. The field properties read and write the Java
 * object's state directly. Each virtual method also has a cached delegate and an n_ entry point,
 * so Java calls on a managed subclass reach its overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Paytm.Pgsdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']"
	[global::Android.Runtime.Register ("com/paytm/pgsdk/PaytmPGService", DoNotGenerateAcw=true)]
	public class PaytmPGService : Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/field[@name='mCancelTransactionURL']"
		[Register ("mCancelTransactionURL")]
		protected string MCancelTransactionURL {
			// Reads the Java field on each access; nothing is cached on the managed side.
			get {
				const string __id = "mCancelTransactionURL.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets GetString copy the Java string into a managed one and then
				// free the local reference.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mCancelTransactionURL.Ljava/lang/String;";
				// NewString creates a local reference, and SetValue stores the string in the Java
				// field, which keeps it alive on the Java side. The local reference is freed in
				// finally whether or not the store throws.
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/field[@name='mCertificate']"
		[Register ("mCertificate")]
		public global::Com.Paytm.Pgsdk.PaytmClientCertificate? MCertificate {
			get {
				const string __id = "mCertificate.Lcom/paytm/pgsdk/PaytmClientCertificate;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject returns the wrapper already registered for this Java object or makes a
				// new one, and gives null for a zero handle.
				return global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmClientCertificate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mCertificate.Lcom/paytm/pgsdk/PaytmClientCertificate;";
				// ToLocalJniHandle gives a zero handle for null, so assigning null sets the Java
				// field to null.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/field[@name='mOrder']"
		[Register ("mOrder")]
		public global::Com.Paytm.Pgsdk.PaytmOrder? MOrder {
			get {
				const string __id = "mOrder.Lcom/paytm/pgsdk/PaytmOrder;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same pattern as MCertificate: a null field reads as null, and the returned
				// wrapper may be one already held elsewhere.
				return global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmOrder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mOrder.Lcom/paytm/pgsdk/PaytmOrder;";
				// The order's Java object is stored by reference, so later changes to that object
				// are seen through this field.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/field[@name='mPGURL']"
		[Register ("mPGURL")]
		protected string MPGURL {
			get {
				const string __id = "mPGURL.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Copies the current Java string on every read; a null field gives a null managed
				// string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mPGURL.Ljava/lang/String;";
				// Same store-then-release sequence as the cancel-URL setter.
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/field[@name='mRefundCallback']"
		[Register ("mRefundCallback")]
		protected IPaytmRefundCallback? MRefundCallback {
			get {
				const string __id = "mRefundCallback.Lcom/paytm/pgsdk/PaytmRefundCallback;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// A Java callback object that has no managed class is wrapped by the Invoker type
				// named on the callback interface.
				return global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmRefundCallback> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mRefundCallback.Lcom/paytm/pgsdk/PaytmRefundCallback;";
				// A managed implementation is passed by the handle of its Java peer, so Java calls
				// made through this field reach the managed methods.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/field[@name='mStatusQueryCallback']"
		[Register ("mStatusQueryCallback")]
		protected IPaytmStatusQueryCallback? MStatusQueryCallback {
			get {
				const string __id = "mStatusQueryCallback.Lcom/paytm/pgsdk/PaytmStatusQueryCallback;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wrapped like the refund callback, through the status-query Invoker when the
				// object has no managed class.
				return global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmStatusQueryCallback> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mStatusQueryCallback.Lcom/paytm/pgsdk/PaytmStatusQueryCallback;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/field[@name='pgUrlDemo']"
		[Register ("pgUrlDemo")]
		public static string PgUrlDemo {
			get {
				const string __id = "pgUrlDemo.Ljava/lang/String;";
				// Static field read without an instance, so its value is shared by every service
				// object.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "pgUrlDemo.Ljava/lang/String;";
				var native_value = JNIEnv.NewString (value);
				try {
					// StaticFields.SetValue writes the class's field; the local string reference
					// is released afterwards.
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		/// <summary>
		/// Java class handle kept in the member table; ThresholdClass returns it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the declaring type. Virtual calls
		/// made on a managed subclass therefore call the Java implementation directly instead of
		/// looping back into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java instance that already exists; transfer decides whether the wrapper
		/// takes over the reference.
		/// </summary>
		protected PaytmPGService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/constructor[@name='PaytmPGService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PaytmPGService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached, for example when Java
			// builds a managed subclass itself.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type and takes ownership of the reference
			// before FinishCreateInstance runs the no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}



		static Delegate? cb_getOrderId;
#pragma warning disable 0169
		static Delegate GetGetOrderIdHandler ()
		{
			// Delegate created once and cached; the Register attribute on OrderId names this
			// method so Java calls to getOrderId can reach n_GetOrderId.
			if (cb_getOrderId is null)
				cb_getOrderId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderId);
			return cb_getOrderId;
		}

		static IntPtr n_GetOrderId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the this reference belongs to the JNI call and is not freed here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmPGService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed result into a local reference for Java, and a null order
			// id into a zero handle.
			return JNIEnv.NewString (__this.OrderId);
		}
#pragma warning restore 0169

		public virtual unsafe string? OrderId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/method[@name='getOrderId' and count(parameter)=0]"
			[Register ("getOrderId", "()Ljava/lang/String;", "GetGetOrderIdHandler")]
			get {
				const string __id = "getOrderId.()Ljava/lang/String;";
				// Virtual call through the member table; TransferLocalRef then lets GetString free
				// the returned reference after copying it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe PaytmPGService? PreProductionService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/method[@name='getPreProductionService' and count(parameter)=0]"
			[Register ("getPreProductionService", "()Lcom/paytm/pgsdk/PaytmPGService;", "")]
			get {
				const string __id = "getPreProductionService.()Lcom/paytm/pgsdk/PaytmPGService;";
				// Static call with no instance or arguments. Each read asks Java again, and
				// GetObject reuses a registered wrapper when the returned object already has one.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmPGService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe PaytmPGService? ProductionService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/method[@name='getProductionService' and count(parameter)=0]"
			[Register ("getProductionService", "()Lcom/paytm/pgsdk/PaytmPGService;", "")]
			get {
				const string __id = "getProductionService.()Lcom/paytm/pgsdk/PaytmPGService;";
				// Same static-call pattern as PreProductionService, with a different Java method.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmPGService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe PaytmPGService? Service {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/method[@name='getService' and count(parameter)=0]"
			[Register ("getService", "()Lcom/paytm/pgsdk/PaytmPGService;", "")]
			get {
				const string __id = "getService.()Lcom/paytm/pgsdk/PaytmPGService;";
				// Same pattern again; nothing is cached in managed code, so the result is whatever
				// the Java method returns at that moment.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmPGService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_enableLog_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetEnableLog_Landroid_content_Context_Handler ()
		{
			// Cached delegate for n_EnableLog_Landroid_content_Context_; the handler name in
			// EnableLog's Register attribute points here.
			if (cb_enableLog_Landroid_content_Context_ is null)
				cb_enableLog_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnableLog_Landroid_content_Context_);
			return cb_enableLog_Landroid_content_Context_;
		}

		static void n_EnableLog_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmPGService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operator only silences a warning: a null Java context still
			// arrives as null.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableLog (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/method[@name='enableLog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("enableLog", "(Landroid/content/Context;)V", "GetEnableLog_Landroid_content_Context_Handler")]
		public virtual unsafe void EnableLog (global::Android.Content.Context? p0)
		{
			const string __id = "enableLog.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context passes a zero handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the context wrapper reachable so its handle stays valid for the whole call.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/method[@name='getStagingService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getStagingService", "(Ljava/lang/String;)Lcom/paytm/pgsdk/PaytmPGService;", "")]
		public static unsafe PaytmPGService? GetStagingService (string? p0)
		{
			const string __id = "getStagingService.(Ljava/lang/String;)Lcom/paytm/pgsdk/PaytmPGService;";
			// A null name gives a zero handle, which Java receives as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned service, or returns null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmPGService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed even when the call throws, because finally runs after the return value is
				// built.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getmPaymentTransactionCallback;
#pragma warning disable 0169
		static Delegate GetGetmPaymentTransactionCallbackHandler ()
		{
			if (cb_getmPaymentTransactionCallback is null)
				cb_getmPaymentTransactionCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetmPaymentTransactionCallback);
			return cb_getmPaymentTransactionCallback;
		}

		static IntPtr n_GetmPaymentTransactionCallback (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmPGService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle converts the managed callback, which may be an override's result,
			// into a local reference returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.GetmPaymentTransactionCallback ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/method[@name='getmPaymentTransactionCallback' and count(parameter)=0]"
		[Register ("getmPaymentTransactionCallback", "()Lcom/paytm/pgsdk/PaytmPaymentTransactionCallback;", "GetGetmPaymentTransactionCallbackHandler")]
		public virtual unsafe global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback? GetmPaymentTransactionCallback ()
		{
			const string __id = "getmPaymentTransactionCallback.()Lcom/paytm/pgsdk/PaytmPaymentTransactionCallback;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A Java implementation with no managed class is wrapped by the transaction callback's
			// Invoker.
			return global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_initialize_Lcom_paytm_pgsdk_PaytmOrder_Lcom_paytm_pgsdk_PaytmClientCertificate_;
#pragma warning disable 0169
		static Delegate GetInitialize_Lcom_paytm_pgsdk_PaytmOrder_Lcom_paytm_pgsdk_PaytmClientCertificate_Handler ()
		{
			if (cb_initialize_Lcom_paytm_pgsdk_PaytmOrder_Lcom_paytm_pgsdk_PaytmClientCertificate_ is null)
				cb_initialize_Lcom_paytm_pgsdk_PaytmOrder_Lcom_paytm_pgsdk_PaytmClientCertificate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Initialize_Lcom_paytm_pgsdk_PaytmOrder_Lcom_paytm_pgsdk_PaytmClientCertificate_);
			return cb_initialize_Lcom_paytm_pgsdk_PaytmOrder_Lcom_paytm_pgsdk_PaytmClientCertificate_;
		}

		static void n_Initialize_Lcom_paytm_pgsdk_PaytmOrder_Lcom_paytm_pgsdk_PaytmClientCertificate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmPGService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are wrapped without taking ownership; null Java arguments reach
			// Initialize as null despite the null-forgiving operators.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmOrder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmClientCertificate> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Initialize (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='com.paytm.pgsdk.PaytmOrder'] and parameter[2][@type='com.paytm.pgsdk.PaytmClientCertificate']]"
		[Register ("initialize", "(Lcom/paytm/pgsdk/PaytmOrder;Lcom/paytm/pgsdk/PaytmClientCertificate;)V", "GetInitialize_Lcom_paytm_pgsdk_PaytmOrder_Lcom_paytm_pgsdk_PaytmClientCertificate_Handler")]
		public virtual unsafe void Initialize (global::Com.Paytm.Pgsdk.PaytmOrder? p0, global::Com.Paytm.Pgsdk.PaytmClientCertificate? p1)
		{
			const string __id = "initialize.(Lcom/paytm/pgsdk/PaytmOrder;Lcom/paytm/pgsdk/PaytmClientCertificate;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The arguments pass the wrappers' existing handles, so there are no new references to
			// release, and null becomes a zero handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both wrappers must stay reachable until the Java call returns, or a finalizer could
			// release a handle still in use.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		static Delegate? cb_startPaymentTransaction_Landroid_content_Context_ZZLcom_paytm_pgsdk_PaytmPaymentTransactionCallback_;
#pragma warning disable 0169
		static Delegate GetStartPaymentTransaction_Landroid_content_Context_ZZLcom_paytm_pgsdk_PaytmPaymentTransactionCallback_Handler ()
		{
			if (cb_startPaymentTransaction_Landroid_content_Context_ZZLcom_paytm_pgsdk_PaytmPaymentTransactionCallback_ is null)
				cb_startPaymentTransaction_Landroid_content_Context_ZZLcom_paytm_pgsdk_PaytmPaymentTransactionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr>) n_StartPaymentTransaction_Landroid_content_Context_ZZLcom_paytm_pgsdk_PaytmPaymentTransactionCallback_);
			return cb_startPaymentTransaction_Landroid_content_Context_ZZLcom_paytm_pgsdk_PaytmPaymentTransactionCallback_;
		}

		static void n_StartPaymentTransaction_Landroid_content_Context_ZZLcom_paytm_pgsdk_PaytmPaymentTransactionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmPGService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Context and callback are wrapped from the incoming references; the two jboolean
			// flags arrive as C# bool values.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.StartPaymentTransaction (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/method[@name='startPaymentTransaction' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='com.paytm.pgsdk.PaytmPaymentTransactionCallback']]"
		[Register ("startPaymentTransaction", "(Landroid/content/Context;ZZLcom/paytm/pgsdk/PaytmPaymentTransactionCallback;)V", "GetStartPaymentTransaction_Landroid_content_Context_ZZLcom_paytm_pgsdk_PaytmPaymentTransactionCallback_Handler")]
		public virtual unsafe void StartPaymentTransaction (global::Android.Content.Context? p0, bool p1, bool p2, global::Com.Paytm.Pgsdk.IPaytmPaymentTransactionCallback? p3)
		{
			const string __id = "startPaymentTransaction.(Landroid/content/Context;ZZLcom/paytm/pgsdk/PaytmPaymentTransactionCallback;)V";
			// Four slots filled in JNI signature order: context, two booleans, callback.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// The cast to Java.Lang.Object reads the callback's handle, so an implementation that
			// does not derive from Java.Lang.Object throws InvalidCastException here.
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			// The flags are plain values; only the two object arguments need keeping alive.
			GC.KeepAlive (p3);
		}

		static Delegate? cb_stopService;
#pragma warning disable 0169
		static Delegate GetStopServiceHandler ()
		{
			if (cb_stopService is null)
				cb_stopService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopService);
			return cb_stopService;
		}

		static void n_StopService (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Paytm.Pgsdk.PaytmPGService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// StopService is protected, but Java can still invoke a managed subclass's override
			// through this entry point.
			__this.StopService ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paytm.pgsdk']/class[@name='PaytmPGService']/method[@name='stopService' and count(parameter)=0]"
		[Register ("stopService", "()V", "GetStopServiceHandler")]
		protected virtual unsafe void StopService ()
		{
			const string __id = "stopService.()V";
			// No arguments, so null is passed for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Member table shared by every instance and static member of this wrapper.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/paytm/pgsdk/PaytmPGService", typeof (PaytmPGService));
	}
}
