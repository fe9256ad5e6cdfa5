// Stand-in for the Android runtime's Java side: the Java peer of a managed object that implements
// Java interfaces is a Proxy whose every call goes to call(), which .NET registers with RegisterNatives.
package mono.android;

import java.lang.invoke.MethodType;
import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class ManagedPeer implements InvocationHandler {
	static native void call (Object proxy, String name, String signature, Object[] args);

	public static Object create (String interfaces) throws ClassNotFoundException {
		String[] names = interfaces.isEmpty () ? new String [0] : interfaces.split (" ");
		Class<?>[] types = new Class<?> [names.length];
		for (int i = 0; i < names.length; i++)
			types [i] = Class.forName (names [i].replace ('/', '.'));
		return Proxy.newProxyInstance (ManagedPeer.class.getClassLoader (), types, new ManagedPeer ());
	}

	public Object invoke (Object proxy, Method method, Object[] args) {
		String signature = MethodType.methodType (method.getReturnType (), method.getParameterTypes ()).toMethodDescriptorString ();
		call (proxy, method.getName (), signature, args == null ? new Object [0] : args);
		return null;
	}
}
