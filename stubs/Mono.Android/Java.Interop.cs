// Stand-in for Android's Java.Interop: a Java class's members, reached through JNI by ids of the form
// "name.signature" (a constructor's id is its signature).
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// Holds only the handle; Java.Interop's JniObjectReference also records whether the reference
	/// is local, global or weak.
	/// </summary>
	public readonly record struct JniObjectReference (IntPtr Handle);

	public sealed record JniType (JniObjectReference PeerReference);

	// Laid out as JNI's jvalue.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal IntPtr l;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal byte z;

		/// <summary>
		/// Only object, int and bool values can be built; Java.Interop's JniArgumentValue also
		/// takes byte, char, short, long, float and double.
		/// </summary>
		public JniArgumentValue (IntPtr value) { this = default; l = value; }
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (bool value) { this = default; z = value ? (byte) 1 : (byte) 0; }
	}

	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new (this);
			InstanceFields = new (this);
			StaticFields = new (this);
			StaticMethods = new (this);
		}

		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }
		public JniStaticMethods StaticMethods { get; }

		public JniType JniPeerType {
			get {
				if (type == null) {
					var local = JNIEnv.FindClass (jniPeerTypeName);
					type = new (new (JNIEnv.NewGlobalRef (local)));
					JNIEnv.DeleteLocalRef (local);
				}
				return type;
			}
		}

		internal IntPtr Class => JniPeerType.PeerReference.Handle;
	}

	public sealed unsafe class JniInstanceMethods (JniPeerMembers members) {
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
			new (JNIEnv.AllocObject (members.Class));

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallNonvirtualVoidMethod (self.PeerReference.Handle, members.Class, JNIEnv.MethodId (members.Class, constructorSignature), parameters);

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			new (JNIEnv.CallObjectMethod (self.PeerReference.Handle, JNIEnv.MethodId (members.Class, encodedMember), parameters));

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallVoidMethod (self.PeerReference.Handle, JNIEnv.MethodId (members.Class, encodedMember), parameters);

		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			InvokeVirtualVoidMethod (encodedMember, self, parameters);
	}

	/// <summary>
	/// Object fields only; Java.Interop's JniInstanceFields also gets and sets primitive fields.
	/// </summary>
	public sealed class JniInstanceFields (JniPeerMembers members) {
		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) =>
			new (JNIEnv.GetObjectField (self.PeerReference.Handle, JNIEnv.FieldId (members.Class, encodedMember)));

		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) =>
			JNIEnv.SetObjectField (self.PeerReference.Handle, JNIEnv.FieldId (members.Class, encodedMember), value.Handle);
	}

	public sealed class JniStaticFields (JniPeerMembers members) {
		public JniObjectReference GetObjectValue (string encodedMember) =>
			new (JNIEnv.GetStaticObjectField (members.Class, JNIEnv.StaticFieldId (members.Class, encodedMember)));

		public void SetValue (string encodedMember, JniObjectReference value) =>
			JNIEnv.SetStaticObjectField (members.Class, JNIEnv.StaticFieldId (members.Class, encodedMember), value.Handle);
	}

	/// <summary>
	/// Only static object methods; Java.Interop's JniStaticMethods also invokes void methods and
	/// methods that return primitives.
	/// </summary>
	public sealed unsafe class JniStaticMethods (JniPeerMembers members) {
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
			new (JNIEnv.CallStaticObjectMethod (members.Class, JNIEnv.StaticMethodId (members.Class, encodedMember), parameters));
	}
}
