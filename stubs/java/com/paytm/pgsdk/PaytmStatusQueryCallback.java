// Stand-in for the SDK's status-query callback interface.
package com.paytm.pgsdk;

import android.os.Bundle;

public interface PaytmStatusQueryCallback {
	void onStatusQueryCompleted (Bundle response);
	void onStatusQueryFailed (String message);
}
