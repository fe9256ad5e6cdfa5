/*
 * Checks the bound PaytmPGService and PaytmOrder against the Java classes. Order parameters
 * round-trip as a map, each service getter picks its own gateway URL, and Initialize keeps the
 * order and certificate it is given. A subclass reaches the protected URL and callback members and
 * StopService. The tests share one SDK service and the static PgUrlDemo, so they run one at a
 * time.
 */
using System.Reflection;
using Android.Runtime;
using Com.Paytm.Pgsdk;

// The SDK has one shared service: tests that use it must not run at once.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace PaytmBinding.Tests;

// A subclass, as an app writes one, to reach the service's protected members.
class Service : PaytmPGService {
	/// <summary>
	/// Gateway and Cancel only forward to the protected URL properties, so the test can set them
	/// and read them back.
	/// </summary>
	public string Gateway { get => MPGURL; set => MPGURL = value; }
	public string Cancel { get => MCancelTransactionURL; set => MCancelTransactionURL = value; }
	public IPaytmRefundCallback? Refund { get => MRefundCallback; set => MRefundCallback = value; }
	public IPaytmStatusQueryCallback? StatusQuery { get => MStatusQueryCallback; set => MStatusQueryCallback = value; }
	public void Stop () => StopService ();
}

public class ServiceTests {
	/// <summary>
	/// Reads the non-public MPGURL by reflection, because the services under test are
	/// PaytmPGService instances, not the Service subclass.
	/// </summary>
	static string? Gateway (PaytmPGService service) =>
		(string?) typeof (PaytmPGService).GetProperty ("MPGURL", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue (service);

	// Plays the SDK, which makes the certificate.
	static unsafe PaytmClientCertificate NewCertificate ()
	{
		// Follows the same order as the Context constructor: allocate the Java object without
		// running a constructor, wrap it, then run the ()V constructor on the wrapped peer.
		var methods = new XAPeerMembers ("com/paytm/pgsdk/PaytmClientCertificate", typeof (PaytmClientCertificate)).InstanceMethods;
		var handle = methods.StartCreateInstance ("()V", typeof (PaytmClientCertificate), null).Handle;
		// TransferLocalRef lets SetHandle drop the local reference once it holds a global one.
		var certificate = Java.Lang.Object.GetObject<PaytmClientCertificate> (handle, JniHandleOwnership.TransferLocalRef)!;
		methods.FinishCreateInstance ("()V", certificate, null);
		return certificate;
	}

	[Fact]
	public void OrderParametersComeBackFromJava ()
	{
		var parameters = new Dictionary<string, string> { ["ORDER_ID"] = "ORDER1", ["TXN_AMOUNT"] = "1.00" };
		Assert.Equal (parameters, new PaytmOrder (parameters).RequestParamMap);
	}

	[Fact]
	public void EachEnvironmentGetterSetsItsGatewayUrl ()
	{
		Assert.Equal ("http://localhost/production/processTransaction", Gateway (PaytmPGService.ProductionService!));
		Assert.Equal ("http://localhost/preproduction/processTransaction", Gateway (PaytmPGService.PreProductionService!));
		// The plain Service getter is expected on the same production URL as ProductionService.
		Assert.Equal ("http://localhost/production/processTransaction", Gateway (PaytmPGService.Service!));
		Assert.Equal ("http://localhost/staging", Gateway (PaytmPGService.GetStagingService ("http://localhost/staging")!));
		// PgUrlDemo is static and shared, so its value is saved here and restored in finally,
		// leaving other tests unaffected even if an assertion fails.
		var demo = PaytmPGService.PgUrlDemo;
		try {
			PaytmPGService.PgUrlDemo = "http://localhost/demo";
			Assert.Equal ("http://localhost/demo", PaytmPGService.PgUrlDemo);
			Assert.Equal ("http://localhost/demo", Gateway (PaytmPGService.GetStagingService (null)!));
		} finally {
			PaytmPGService.PgUrlDemo = demo;
		}
	}

	[Fact]
	public void InitializeKeepsOrderAndCertificate ()
	{
		var service = PaytmPGService.Service!;
		var order = new PaytmOrder (new Dictionary<string, string> { ["ORDER_ID"] = "ORDER3" });
		var certificate = NewCertificate ();
		service.Initialize (order, certificate);
		Assert.Same (order, service.MOrder);
		Assert.Same (certificate, service.MCertificate);
		// OrderId is the ORDER_ID entry of the order that was passed in, ORDER3 here.
		Assert.Equal ("ORDER3", service.OrderId);
	}

	[Fact]
	public void SubclassSetsUrlsAndStopsTheService ()
	{
		var service = new Service { Gateway = "http://localhost/pg", Cancel = "http://localhost/cancel" };
		Assert.Equal ("http://localhost/pg", service.Gateway);
		Assert.Equal ("http://localhost/cancel", service.Cancel);
		service.Initialize (new PaytmOrder (new Dictionary<string, string> { ["ORDER_ID"] = "ORDER8" }), null);
		// StopService clears the kept order, so MOrder and the OrderId derived from it both become
		// null.
		service.Stop ();
		Assert.Null (service.MOrder);
		Assert.Null (service.OrderId);
	}
}
