/*
 * Wraps Firebase sign-in calls, each building a new provider from the shared static API key: one
 * signs in anonymously, the other renews an existing sign-in.
 */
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
            return await firebaseAuthProvider.SignInAnonymouslyAsync();
        }

        public static Task<FirebaseAuthLink> RefreshAuth(FirebaseAuth firebaseAuth)
        {
            var firebaseAuthProvider = new FirebaseAuthProvider(new FirebaseConfig(FirebaseApiKey));
            firebaseAuth.ExpiresIn = 0; // to force auth to refresh

            // Because the expiry was zeroed above, the fresh-auth call renews the token; the
            // caller awaits the returned task.
            return new FirebaseAuthLink(firebaseAuthProvider, firebaseAuth).GetFreshAuthAsync();
        }
    }
}
