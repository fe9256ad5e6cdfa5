/*
 * Checks that Java calls on the SDK's callback interfaces reach managed implementations. Payment
 * and Queries record each event as a string in the order it arrives. The tests either let the Java
 * service raise an event, or call the interface method on the callback's Java peer through Send,
 * and then compare the recorded list. Each Bundle holds one entry, KEY=VALUE, from NewBundle, so a
 * handler that reads KEY shows VALUE.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Com.Paytm.Pgsdk;
using Java.Interop;

namespace PaytmBinding.Tests;

// Managed callbacks, as an app writes them: each records the events it receives.
class Payment : Java.Lang.Object, IPaytmPaymentTransactionCallback {
	/// <summary>
	/// Appended in arrival order, which is why the assertions compare whole lists rather than sets.
	/// </summary>
	public readonly List<string> Events = [];
	public void ClientAuthenticationFailed (string? p0) => Events.Add ($"clientAuthenticationFailed {p0}");
	public void NetworkNotAvailable () => Events.Add ("networkNotAvailable");
	public void OnBackPressedCancelTransaction () => Events.Add ("onBackPressedCancelTransaction");
	public void OnErrorLoadingWebPage (int p0, string? p1, string? p2) => Events.Add ($"onErrorLoadingWebPage {p0} {p1} {p2}");
	/// <summary>
	/// Reads KEY because the tests' bundles come from NewBundle; a null Bundle leaves that part of
	/// the string empty.
	/// </summary>
	public void OnTransactionCancel (string? p0, Bundle? p1) => Events.Add ($"onTransactionCancel {p0} {p1?.GetString ("KEY")}");
	public void OnTransactionResponse (Bundle? p0) =>
		Events.Add ($"onTransactionResponse {p0?.GetString ("ORDER_ID")} {p0?.GetString ("TXN_AMOUNT")} {p0?.GetString ("STATUS")}");
	public void SomeUIErrorOccurred (string? p0) => Events.Add ($"someUIErrorOccurred {p0}");
}

/// <summary>
/// One object serves both interfaces: the Java.Lang.Object constructor passes the registered Java
/// names of every interface it implements, so its single Java peer answers calls for both.
/// </summary>
class Queries : Java.Lang.Object, IPaytmRefundCallback, IPaytmStatusQueryCallback {
	public readonly List<string> Events = [];
	public void OnRefundCompleted (Bundle? p0) => Events.Add ($"onRefundCompleted {p0?.GetString ("KEY")}");
	public void OnRefundFailed (string? p0) => Events.Add ($"onRefundFailed {p0}");
	public void OnStatusQueryCompleted (Bundle? p0) => Events.Add ($"onStatusQueryCompleted {p0?.GetString ("KEY")}");
	public void OnStatusQueryFailed (string? p0) => Events.Add ($"onStatusQueryFailed {p0}");
}

public unsafe class CallbackTests {
	// Plays the SDK: calls a method of a Java callback interface on the callback's Java peer.
	static void Send (string javaInterface, string encodedMember, IJavaPeerable callback, params JniArgumentValue [] args)
	{
		// A fresh XAPeerMembers for the interface resolves the method id on the interface itself.
		// The call on the peer then goes back through Java.Lang.Object.Call to the managed method
		// that matches the name and signature.
		fixed (JniArgumentValue* p = args)
			new XAPeerMembers (javaInterface, typeof (object)).InstanceMethods.InvokeAbstractVoidMethod (encodedMember, callback, p);
	}

	static Bundle NewBundle ()
	{
		var bundle = new Bundle ();
		bundle.PutString ("KEY", "VALUE");
		return bundle;
	}

	[Fact]
	public void EnableLogReachesTheJavaService () => PaytmPGService.Service!.EnableLog (new Context ());

	[Fact]
	public void PaymentResultReachesTheManagedCallback ()
	{
		var service = PaytmPGService.Service!;
		var callback = new Payment ();
		// The service is expected to answer with the order's own ORDER_ID and TXN_AMOUNT and a
		// STATUS of TXN_FAILURE, as the next assertion spells out.
		service.Initialize (new PaytmOrder (new Dictionary<string, string> { ["ORDER_ID"] = "ORDER5", ["TXN_AMOUNT"] = "5.00" }), null);
		service.StartPaymentTransaction (new Context (), true, false, callback);
		Assert.Equal (["onTransactionResponse ORDER5 5.00 TXN_FAILURE"], callback.Events);
		// The same managed object comes back, not a new wrapper, because GetObject finds the
		// callback among the registered peers by its Java object.
		Assert.Same (callback, service.GetmPaymentTransactionCallback ());

		// With no order, the service reports a UI error instead of a response; only the prefix is
		// checked, since the message text comes from Java.
		service.Initialize (null, null);
		service.StartPaymentTransaction (new Context (), true, false, callback);
		Assert.Equal (2, callback.Events.Count);
		Assert.StartsWith ("someUIErrorOccurred ", callback.Events [1]);
	}

	[Fact]
	public void EachPaymentEventReachesTheManagedMethod ()
	{
		const string payment = "com/paytm/pgsdk/PaytmPaymentTransactionCallback";
		var callback = new Payment ();
		var bundle = NewBundle ();
		// One Java string serves as every string argument below, and the URL fills the last
		// argument of onErrorLoadingWebPage.
		IntPtr message = JNIEnv.NewString ("message"), url = JNIEnv.NewString ("http://localhost/page");
		Send (payment, "clientAuthenticationFailed.(Ljava/lang/String;)V", callback, new JniArgumentValue (message));
		Send (payment, "networkNotAvailable.()V", callback);
		Send (payment, "onBackPressedCancelTransaction.()V", callback);
		// 404 travels as an int jvalue; the Java side boxes it into the argument array, and
		// JNIEnv.Unbox turns it back into the int that the handler's parameter declares.
		Send (payment, "onErrorLoadingWebPage.(ILjava/lang/String;Ljava/lang/String;)V", callback, new (404), new (message), new (url));
		Send (payment, "onTransactionCancel.(Ljava/lang/String;Landroid/os/Bundle;)V", callback, new (message), new (bundle.Handle));
		Send (payment, "someUIErrorOccurred.(Ljava/lang/String;)V", callback, new JniArgumentValue (message));
		Assert.Equal ([
			"clientAuthenticationFailed message",
			"networkNotAvailable",
			"onBackPressedCancelTransaction",
			"onErrorLoadingWebPage 404 message http://localhost/page",
			"onTransactionCancel message VALUE",
			"someUIErrorOccurred message",
		], callback.Events);
	}

	[Fact]
	public void ServiceKeepsRefundAndStatusQueryCallbacks ()
	{
		var queries = new Queries ();
		// The Service setters write the protected callback fields, and reading them back must give
		// the very same managed object.
		var service = new Service { Refund = queries, StatusQuery = queries };
		Assert.Same (queries, service.Refund);
		Assert.Same (queries, service.StatusQuery);
		var bundle = NewBundle ();
		var message = JNIEnv.NewString ("message");
		Send ("com/paytm/pgsdk/PaytmRefundCallback", "onRefundCompleted.(Landroid/os/Bundle;)V", service.Refund!, new JniArgumentValue (bundle.Handle));
		Send ("com/paytm/pgsdk/PaytmRefundCallback", "onRefundFailed.(Ljava/lang/String;)V", service.Refund!, new JniArgumentValue (message));
		Send ("com/paytm/pgsdk/PaytmStatusQueryCallback", "onStatusQueryCompleted.(Landroid/os/Bundle;)V", service.StatusQuery!, new JniArgumentValue (bundle.Handle));
		Send ("com/paytm/pgsdk/PaytmStatusQueryCallback", "onStatusQueryFailed.(Ljava/lang/String;)V", service.StatusQuery!, new JniArgumentValue (message));
		// The order matches the Send calls: refund events first, then status query events, all
		// recorded on the one Queries object.
		Assert.Equal (["onRefundCompleted VALUE", "onRefundFailed message", "onStatusQueryCompleted VALUE", "onStatusQueryFailed message"], queries.Events);
	}
}
