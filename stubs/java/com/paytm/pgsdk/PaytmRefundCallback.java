// Stand-in for the SDK's refund callback interface.
package com.paytm.pgsdk;

import android.os.Bundle;

public interface PaytmRefundCallback {
	void onRefundCompleted (Bundle response);
	void onRefundFailed (String message);
}
