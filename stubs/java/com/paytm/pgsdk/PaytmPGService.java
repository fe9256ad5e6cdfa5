// Stand-in for the SDK's payment service. Its gateway is a billing service: gateway() below stands
// in for it, with no server and no network, and answers every order unpaid.
package com.paytm.pgsdk;

import android.content.Context;
import android.os.Bundle;
import java.util.Map;

public class PaytmPGService {
	public static String pgUrlDemo = "http://localhost/demo/processTransaction";
	private static PaytmPGService service;

	protected String mCancelTransactionURL;
	protected String mPGURL;
	public PaytmClientCertificate mCertificate;
	public PaytmOrder mOrder;
	protected PaytmRefundCallback mRefundCallback;
	protected PaytmStatusQueryCallback mStatusQueryCallback;
	private PaytmPaymentTransactionCallback mPaymentTransactionCallback;
	private boolean log;

	public PaytmPGService () {
	}

	private static synchronized PaytmPGService shared (String url) {
		if (service == null)
			service = new PaytmPGService ();
		service.mPGURL = url;
		return service;
	}

	public static PaytmPGService getService () { return getProductionService (); }

	public static PaytmPGService getProductionService () { return shared ("http://localhost/production/processTransaction"); }

	public static PaytmPGService getPreProductionService () { return shared ("http://localhost/preproduction/processTransaction"); }

	public static PaytmPGService getStagingService (String url) {
		return shared (url == null || url.isEmpty () ? pgUrlDemo : url);
	}

	public void initialize (PaytmOrder order, PaytmClientCertificate certificate) {
		mOrder = order;
		mCertificate = certificate;
	}

	public String getOrderId () {
		return mOrder == null ? null : mOrder.getRequestParamMap ().get ("ORDER_ID");
	}

	public void enableLog (Context context) { log = true; }

	public PaytmPaymentTransactionCallback getmPaymentTransactionCallback () { return mPaymentTransactionCallback; }

	public void startPaymentTransaction (Context context, boolean hideHeader, boolean sendAllChecksumResponseParamsToPG, PaytmPaymentTransactionCallback callback) {
		mPaymentTransactionCallback = callback;
		if (log)
			System.out.println ("PaytmPGService: url=" + mPGURL + " hideHeader=" + hideHeader + " sendAllChecksumResponseParamsToPG=" + sendAllChecksumResponseParamsToPG + " ORDER_ID=" + getOrderId ());
		if (mOrder == null)
			callback.someUIErrorOccurred ("No order: call initialize with an order first");
		else
			callback.onTransactionResponse (gateway (mOrder.getRequestParamMap ()));
	}

	private Bundle gateway (Map<String, String> params) {
		Bundle response = new Bundle ();
		for (Map.Entry<String, String> e : params.entrySet ())
			response.putString (e.getKey (), e.getValue ());
		response.putString ("STATUS", "TXN_FAILURE");
		response.putString ("RESPMSG", "Not paid: the gateway stand-in answers every order unpaid");
		return response;
	}

	protected void stopService () {
		mOrder = null;
		mPaymentTransactionCallback = null;
		synchronized (PaytmPGService.class) {
			if (service == this)
				service = null;
		}
	}
}
