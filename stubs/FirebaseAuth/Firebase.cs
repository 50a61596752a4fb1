// Stand-in for the sign-in service's client library (namespace Firebase.Auth), which no registry
// here serves. It signs in anonymously on this machine, with no network: an account is a new user
// id, and refreshing an expired one renews its expiry and keeps the id. Only the members that
// Lib/FirebaseApi.cs calls, plus the user's id.
using System;
using System.Threading.Tasks;

namespace Firebase.Auth
{
    public class FirebaseConfig
    {
        public FirebaseConfig(string apiKey)
        {
            ApiKey = apiKey;
        }

        public string ApiKey { get; }
    }

    public class FirebaseAuth
    {
        public string UserId { get; set; }

        /// <summary>
        /// Seconds the sign-in stays valid; 0 asks for a refresh.
        /// </summary>
        public int ExpiresIn { get; set; }
    }

    public class FirebaseAuthProvider
    {
        internal const int Lifetime = 3600;

        public FirebaseAuthProvider(FirebaseConfig config)
        {
        }

        public Task<FirebaseAuthLink> SignInAnonymouslyAsync()
        {
            var auth = new FirebaseAuth { UserId = Guid.NewGuid().ToString("N"), ExpiresIn = Lifetime };
            return Task.FromResult(new FirebaseAuthLink(this, auth));
        }
    }

    public class FirebaseAuthLink : FirebaseAuth
    {
        public FirebaseAuthLink(FirebaseAuthProvider authProvider, FirebaseAuth auth)
        {
            UserId = auth.UserId;
            ExpiresIn = auth.ExpiresIn;
        }

        public Task<FirebaseAuthLink> GetFreshAuthAsync()
        {
            if (ExpiresIn <= 0)
            {
                ExpiresIn = FirebaseAuthProvider.Lifetime;
            }
            return Task.FromResult(this);
        }
    }
}
