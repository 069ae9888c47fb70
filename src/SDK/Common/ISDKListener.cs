/*
 * Callbacks for finishing, with an int and a string, or for an error.
 */
namespace SDK.Common {
    interface ISDKListener
    {
        void onFinish(int intfinish, string str);
        void onError(string str);
    }
}
