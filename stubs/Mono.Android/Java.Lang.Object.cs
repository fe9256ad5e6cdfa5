// Stand-in for Android's Java.Lang.Object: a managed peer that holds a global reference to its Java
// object. A managed class that implements Java interfaces gets a Proxy as its Java peer (stubs/java's
// mono.android.ManagedPeer), and Java's calls on it come back through Call.
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		static readonly JniPeerMembers managedPeer = new XAPeerMembers ("mono/android/ManagedPeer", typeof (Object));
		static readonly List<Object> peers = new ();

		public unsafe Object ()
		{
			var names = GetType ().GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name).OfType<string> ();
			var interfaces = JNIEnv.NewString (string.Join (" ", names));
			JniArgumentValue* args = stackalloc JniArgumentValue [] { new (interfaces) };
			SetHandle (managedPeer.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;)Ljava/lang/Object;", args).Handle, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (interfaces);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			lock (peers)
				peers.Add (this);
		}

		public void Dispose ()
		{
			lock (peers)
				peers.Remove (this);
			if (Handle != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}

		static Object? Find (IntPtr handle)
		{
			lock (peers)
				return peers.Find (p => JNIEnv.IsSameObject (p.Handle, handle));
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		// The managed peer already registered for the Java object, else a new wrapper: the class's
		// (IntPtr, JniHandleOwnership) constructor, or an interface's Invoker.
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Find (handle) is T peer) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			var type = typeof (T).IsInterface ? typeof (T).Assembly.GetType (typeof (T).GetCustomAttribute<RegisterAttribute> ()!.Connector!, true)! : typeof (T);
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [handle, transfer], null)!;
		}

		// Java called a method of a registered interface on a managed peer's Proxy: resolve the method's
		// connector ("Get…Handler:Type, Assembly") to its handler and call it with JNI values.
		[UnmanagedCallersOnly]
		internal static void Call (IntPtr jnienv, IntPtr type, IntPtr proxy, IntPtr name, IntPtr signature, IntPtr args)
		{
			try {
				var peer = Find (proxy) ?? throw new InvalidOperationException ("No managed peer for this Java object");
				string? n = JNIEnv.GetString (name, JniHandleOwnership.DoNotTransfer), s = JNIEnv.GetString (signature, JniHandleOwnership.DoNotTransfer);
				var connector = peer.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
					.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
					.First (r => r != null && r.Name == n && r.Signature == s)!.Connector!.Split (':', 2);
				var handler = (Delegate) Type.GetType (connector [1], true)!.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke (null, null)!;
				var parameters = handler.Method.GetParameters ();
				var values = new object [parameters.Length];
				values [0] = jnienv;
				values [1] = proxy;
				for (int i = 2; i < values.Length; i++)
					values [i] = JNIEnv.Unbox (JNIEnv.GetObjectArrayElement (args, i - 2), parameters [i].ParameterType);
				handler.DynamicInvoke (values);
			} catch (Exception e) {
				JNIEnv.ThrowNew ("java/lang/RuntimeException", (e is TargetInvocationException ? e.InnerException! : e).ToString ());
			}
		}
	}
}
