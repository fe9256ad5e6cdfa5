// Stand-ins for Android's Android.Content.Context and Android.OS.Bundle, bound to stubs/java's classes.
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	/// <summary>
	/// Concrete here, with a public no-argument constructor, so new Context () works; Android's
	/// Context is abstract.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));

		public unsafe Context () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}

namespace Android.OS {
	/// <summary>
	/// Open for subclassing here; Android's Bundle is sealed.
	/// </summary>
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public class Bundle : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Bundle", typeof (Bundle));

		protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe Bundle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public unsafe string? GetString (string? key)
		{
			var native_key = JNIEnv.NewString (key);
			JniArgumentValue* __args = stackalloc JniArgumentValue [] { new (native_key) };
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getString.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
			JNIEnv.DeleteLocalRef (native_key);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe void PutString (string? key, string? value)
		{
			IntPtr native_key = JNIEnv.NewString (key), native_value = JNIEnv.NewString (value);
			JniArgumentValue* __args = stackalloc JniArgumentValue [] { new (native_key), new (native_value) };
			_members.InstanceMethods.InvokeVirtualVoidMethod ("putString.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			JNIEnv.DeleteLocalRef (native_key);
			JNIEnv.DeleteLocalRef (native_value);
		}
	}
}
