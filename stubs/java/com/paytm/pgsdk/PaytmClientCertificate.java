// Stand-in for the SDK's client certificate: the binding calls none of its members.
package com.paytm.pgsdk;

public class PaytmClientCertificate {
}
