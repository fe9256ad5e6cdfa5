// Stand-in for the SDK's payment callback interface.
package com.paytm.pgsdk;

import android.os.Bundle;

public interface PaytmPaymentTransactionCallback {
	void clientAuthenticationFailed (String message);
	void networkNotAvailable ();
	void onBackPressedCancelTransaction ();
	void onErrorLoadingWebPage (int code, String message, String url);
	void onTransactionCancel (String message, Bundle response);
	void onTransactionResponse (Bundle response);
	void someUIErrorOccurred (String message);
}
