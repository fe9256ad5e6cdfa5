// Stand-in for Android's .NET runtime, namespace Android.Runtime: JNI on the machine's OpenJDK 17,
// loaded into this process (JAVA_HOME, else the java on PATH), with stubs/java's jar on its class path.
using System.Runtime.InteropServices;
using System.Text;
using Java.Interop;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.All)]
	public sealed class RegisterAttribute (string name, string? signature, string? connector) : Attribute {
		public RegisterAttribute (string name) : this (name, null, null) { }
		public string Name { get; } = name;
		public string? Signature { get; } = signature;
		public string? Connector { get; } = connector;
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// Has only these two members; Android's JniHandleOwnership also has TransferGlobalRef and
	/// DoNotRegister.
	/// </summary>
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1 }

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : JniPeerMembers (jniPeerTypeName, managedPeerType) {
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged; Android's JNINativeWrapper.CreateDelegate wraps it so
		/// that a managed exception thrown inside is passed on to Java rather than escaping the
		/// native call.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	// Copies between a .NET dictionary and a java.util.HashMap; keys and values are strings here.
	public static class JavaDictionary<K, V> where K : notnull {
		/// <summary>
		/// Only strings cross here: a key or value that is not a string becomes a Java null through
		/// the as cast, while Android's JavaDictionary converts other Java-bindable types as well.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var map = JNIEnv.NewObject ("java/util/HashMap");
			foreach (var entry in dictionary) {
				IntPtr key = JNIEnv.NewString (entry.Key as string), value = JNIEnv.NewString (entry.Value as string);
				JNIEnv.DeleteLocalRef (JNIEnv.CallObjectMethod (map, "put.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", key, value));
				JNIEnv.DeleteLocalRef (key);
				JNIEnv.DeleteLocalRef (value);
			}
			return map;
		}

		/// <summary>
		/// Copies the map into a new Dictionary, so a later change on either side is not seen by
		/// the other; Android's JavaDictionary wraps the Java map itself instead.
		/// </summary>
		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var set = JNIEnv.CallObjectMethod (handle, "keySet.()Ljava/util/Set;");
			var keys = JNIEnv.CallObjectMethod (set, "toArray.()[Ljava/lang/Object;");
			var dictionary = new Dictionary<K, V> ();
			for (int i = 0; i < JNIEnv.GetArrayLength (keys); i++) {
				var key = JNIEnv.GetObjectArrayElement (keys, i);
				var value = JNIEnv.CallObjectMethod (handle, "get.(Ljava/lang/Object;)Ljava/lang/Object;", key);
				dictionary [(K) (object) JNIEnv.GetString (key, JniHandleOwnership.TransferLocalRef)!] = (V) (object) JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef)!;
			}
			JNIEnv.DeleteLocalRef (keys);
			JNIEnv.DeleteLocalRef (set);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return dictionary;
		}
	}

	public static unsafe class JNIEnv {
		static readonly object gate = new ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;

		// Every thread calls Java through its own JNIEnv; the first one creates the JVM.
		static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				lock (gate) {
					IntPtr e;
					if (vm != IntPtr.Zero)
						((delegate* unmanaged<IntPtr, IntPtr*, void*, int>) (*(IntPtr**) vm) [4]) (vm, &e, null);
					else
						e = StartJvm ();
					return env = e;
				}
			}
		}

		static IntPtr* Fn => *(IntPtr**) Env;

		struct JavaVMInitArgs {
			public int Version, OptionCount;
			public IntPtr* Options;
			public byte IgnoreUnrecognized;
		}

		static IntPtr StartJvm ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				var java = Environment.GetEnvironmentVariable ("PATH")!.Split (':').Select (d => Path.Combine (d, "java")).First (File.Exists);
				home = Path.GetDirectoryName (Path.GetDirectoryName (new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java));
			}
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, void*, int>) NativeLibrary.GetExport (NativeLibrary.Load (Path.Combine (home!, "lib/server/libjvm.so")), "JNI_CreateJavaVM");
			var jar = Path.Combine (Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location)!, "paytm-stubs.jar");
			// JavaVMOption pairs: optionString, extraInfo.
			IntPtr* options = stackalloc IntPtr [] { Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + jar), 0, Marshal.StringToCoTaskMemUTF8 ("-Xrs"), 0 };
			var initArgs = new JavaVMInitArgs { Version = 0x00010008, OptionCount = 2, Options = options };
			IntPtr v, e;
			if (create (&v, &e, &initArgs) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed for " + home);
			vm = v;
			env = e;
			var peer = FindClass ("mono/android/ManagedPeer");
			fixed (byte* name = "call\0"u8, signature = "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V\0"u8) {
				IntPtr* method = stackalloc IntPtr [] { (IntPtr) name, (IntPtr) signature, (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, void>) &Java.Lang.Object.Call };
				Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Fn [215]) (e, peer, method, 1));
			}
			return e;
		}

		// A Java exception left pending by a call becomes a managed exception with its text.
		static T Check<T> (T result)
		{
			var thrown = ((delegate* unmanaged<IntPtr, IntPtr>) Fn [15]) (Env);
			if (thrown == IntPtr.Zero)
				return result;
			((delegate* unmanaged<IntPtr, void>) Fn [17]) (Env);
			// Throws InvalidOperationException carrying the Java exception's toString text, where
			// Android raises the pending Java exception as a managed Java.Lang.Throwable.
			throw new InvalidOperationException (GetString (CallObjectMethod (thrown, "toString.()Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef));
		}

		internal static IntPtr FindClass (string name)
		{
			fixed (byte* p = Encoding.UTF8.GetBytes (name + "\0"))
				return Check (((delegate* unmanaged<IntPtr, byte*, IntPtr>) Fn [6]) (Env, p));
		}

		internal static void ThrowNew (string className, string message)
		{
			fixed (byte* p = Encoding.UTF8.GetBytes (message + "\0"))
				((delegate* unmanaged<IntPtr, IntPtr, byte*, int>) Fn [14]) (Env, FindClass (className), p);
		}

		internal static IntPtr NewGlobalRef (IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [21]) (Env, value);

		internal static void DeleteGlobalRef (IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [22]) (Env, value);

		public static void DeleteLocalRef (IntPtr value)
		{
			if (value != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [23]) (Env, value);
		}

		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [24]) (Env, a, b) != 0;

		public static IntPtr ToLocalJniHandle (IJavaObject? value) =>
			value == null ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [25]) (Env, value.Handle);

		internal static IntPtr AllocObject (IntPtr type) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [27]) (Env, type));

		internal static IntPtr NewObject (string className)
		{
			var type = FindClass (className);
			var result = Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Fn [30]) (Env, type, MethodId (type, "()V"), null));
			DeleteLocalRef (type);
			return result;
		}

		// A member id is "name.signature"; a constructor's is its signature.
		static IntPtr Id (int function, IntPtr type, string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			var name = dot < 0 ? "<init>" : encodedMember [..dot];
			fixed (byte* n = Encoding.UTF8.GetBytes (name + "\0"), s = Encoding.UTF8.GetBytes (encodedMember [(dot + 1)..] + "\0"))
				return Check (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn [function]) (Env, type, n, s));
		}

		internal static IntPtr MethodId (IntPtr type, string encodedMember) => Id (33, type, encodedMember);

		internal static IntPtr StaticMethodId (IntPtr type, string encodedMember) => Id (113, type, encodedMember);

		internal static IntPtr FieldId (IntPtr type, string encodedMember) => Id (94, type, encodedMember);

		internal static IntPtr StaticFieldId (IntPtr type, string encodedMember) => Id (144, type, encodedMember);

		static T Call<T> (int function, IntPtr self, IntPtr method, JniArgumentValue* args) where T : unmanaged =>
			Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, T>) Fn [function]) (Env, self, method, args));

		internal static IntPtr CallObjectMethod (IntPtr self, IntPtr method, JniArgumentValue* args) => Call<IntPtr> (36, self, method, args);

		internal static void CallVoidMethod (IntPtr self, IntPtr method, JniArgumentValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn [63]) (Env, self, method, args);
			Check (0);
		}

		internal static void CallNonvirtualVoidMethod (IntPtr self, IntPtr type, IntPtr method, JniArgumentValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Fn [93]) (Env, self, type, method, args);
			Check (0);
		}

		internal static IntPtr CallStaticObjectMethod (IntPtr type, IntPtr method, JniArgumentValue* args) => Call<IntPtr> (116, type, method, args);

		// Calls a method by its id on the object's own class, with object arguments.
		internal static IntPtr CallObjectMethod (IntPtr self, string encodedMember, params IntPtr [] args)
		{
			var values = args.Select (a => new JniArgumentValue (a)).ToArray ();
			var type = ObjectClass (self);
			try {
				fixed (JniArgumentValue* p = values)
					return CallObjectMethod (self, MethodId (type, encodedMember), p);
			} finally {
				DeleteLocalRef (type);
			}
		}

		static IntPtr ObjectClass (IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [31]) (Env, value);

		// A boxed int or boolean that Java passes as an Object, as the JNI value that a handler takes.
		internal static object Unbox (IntPtr value, Type type)
		{
			if (type == typeof (int))
				return Call<int> (51, value, MethodId (ObjectClass (value), "intValue.()I"), null);
			if (type == typeof (bool))
				return Call<byte> (39, value, MethodId (ObjectClass (value), "booleanValue.()Z"), null) != 0;
			return value;
		}

		internal static IntPtr GetObjectField (IntPtr self, IntPtr field) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn [95]) (Env, self, field));

		internal static IntPtr GetStaticObjectField (IntPtr type, IntPtr field) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn [145]) (Env, type, field));

		internal static void SetObjectField (IntPtr self, IntPtr field, IntPtr value)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn [104]) (Env, self, field, value);
			Check (0);
		}

		internal static void SetStaticObjectField (IntPtr type, IntPtr field, IntPtr value)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn [154]) (Env, type, field, value);
			Check (0);
		}

		public static IntPtr NewString (string? value)
		{
			if (value == null)
				return IntPtr.Zero;
			fixed (char* p = value)
				return Check (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn [163]) (Env, p, value.Length));
		}

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [164]) (Env, value);
			var chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Fn [165]) (Env, value, null);
			var result = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn [166]) (Env, value, chars);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return result;
		}

		internal static int GetArrayLength (IntPtr array) => ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [171]) (Env, array);

		internal static IntPtr GetObjectArrayElement (IntPtr array, int index) => Check (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn [173]) (Env, array, index));
	}
}
