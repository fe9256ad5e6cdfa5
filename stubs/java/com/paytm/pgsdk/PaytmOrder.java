// Stand-in for the SDK's order: the request parameters of one payment.
package com.paytm.pgsdk;

import java.util.HashMap;

public class PaytmOrder {
	private final HashMap<String, String> requestParamMap;

	public PaytmOrder (HashMap<String, String> requestParamMap) { this.requestParamMap = requestParamMap; }

	public HashMap<String, String> getRequestParamMap () { return requestParamMap; }
}
