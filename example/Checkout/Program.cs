// The one short example: a checkout that pays for an order given as KEY=VALUE arguments, as an app does.
using Android.Content;
using Android.OS;
using Com.Paytm.Pgsdk;

// Each argument is split at its first '=' only, so "CALLBACK_URL=a=b" gives the key CALLBACK_URL
// and the value "a=b". An argument without '=' throws on pair [1], and a repeated key throws in
// ToDictionary.
var parameters = args.Select (arg => arg.Split ('=', 2)).ToDictionary (pair => pair [0], pair => pair [1]);
// A null URL leaves the staging service on the PgUrlDemo gateway, as
// EachEnvironmentGetterSetsItsGatewayUrl checks.
var service = PaytmPGService.GetStagingService (null)!;
service.Initialize (new PaytmOrder (parameters), null);
var context = new Context ();
service.EnableLog (context);
// The callback gets the order's keys so that it prints each parameter as the response Bundle
// returns it, then STATUS and RESPMSG.
service.StartPaymentTransaction (context, true, true, new Checkout (parameters.Keys));

// Prints each payment event it receives.
class Checkout (IEnumerable<string> keys) : Java.Lang.Object, IPaytmPaymentTransactionCallback {
	public void OnTransactionResponse (Bundle? p0)
	{
		Console.WriteLine ("onTransactionResponse:");
		foreach (var key in keys.Append ("STATUS").Append ("RESPMSG"))
			Console.WriteLine ($"  {key}={p0?.GetString (key)}");
	}

	public void SomeUIErrorOccurred (string? p0) => Console.WriteLine ($"someUIErrorOccurred: {p0}");
	public void ClientAuthenticationFailed (string? p0) => Console.WriteLine ($"clientAuthenticationFailed: {p0}");
	public void NetworkNotAvailable () => Console.WriteLine ("networkNotAvailable");
	public void OnBackPressedCancelTransaction () => Console.WriteLine ("onBackPressedCancelTransaction");
	public void OnErrorLoadingWebPage (int p0, string? p1, string? p2) => Console.WriteLine ($"onErrorLoadingWebPage: {p0} {p1} {p2}");
	public void OnTransactionCancel (string? p0, Bundle? p1) => Console.WriteLine ($"onTransactionCancel: {p0}");
}
