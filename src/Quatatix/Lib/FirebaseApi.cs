using System;
using System.Configuration;
using System.Threading.Tasks;
using Firebase.Auth;

namespace Quatatix.Lib
{
    [SettingsSerializeAs(SettingsSerializeAs.Xml)]
    public class FirebaseApi
    {
        public static string FirebaseApiKey = "YOUR_FIREBASE_API_KEY";

        public async Task<FirebaseAuthLink> CreateAnonymousAccountAsync()
        {
            FirebaseAuthProvider firebaseAuthProvider = new FirebaseAuthProvider(new FirebaseConfig(FirebaseApiKey));
            FirebaseAuthLink firebaseAuthLink = await firebaseAuthProvider.SignInAnonymouslyAsync();

            return firebaseAuthLink;
        }

        public static Task<FirebaseAuthLink> RefreshAuth(FirebaseAuth firebaseAuth)
        {
            var firebaseAuthProvider = new FirebaseAuthProvider(new FirebaseConfig(FirebaseApiKey));
            firebaseAuth.ExpiresIn = 0; // to force auth to refresh

            var downloadableUrlProvider = new FirebaseAuthLink(firebaseAuthProvider, firebaseAuth);

            return downloadableUrlProvider.GetFreshAuthAsync();
        }
    }
}
