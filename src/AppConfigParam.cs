using System.Collections.Generic;

public class AppConfigParam
{
    public static string setParam()
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "setparam";

        // Only the "huawei" sdk receives app and payment keys. Any other sdk gets a request
        // holding just the type entry.
        if (Singleton<sdkhelper>.Instance.sdk == "huawei")
        {
            parameters["APP_ID"] = "YOUR_APP_ID";
            parameters["APP SECRET"] = "YOUR_APP_SECRET";
            parameters["PAY_ID"] = "YOUR_PAY_ID";
            parameters["PAY_RSA_PUBLIC"] = "YOUR_PAY_RSA_PUBLIC_KEY";
            parameters["PAY_RSA_PRIVATE"] = "YOUR_PAY_RSA_PRIVATE_KEY";
            parameters["CP_ID"] = "YOUR_CP_ID";
            parameters["BUO_SECRET"] = "YOUR_BUO_SECRET";
        }

        return parameters.toJson();
    }


}
