/*
 * Ad callbacks for loading, errors and dismissal, each given a string.
 */
namespace SDK.Common {
    interface IAdListener {
        void onLoaded (string param);
		void onError (string param, string error);
        void onDismissed(string param);
    }
}
