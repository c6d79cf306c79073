// Stand-in for the sign-in service (the host's authentication domain service), which is not rebuilt here:
// it keeps no accounts, signs in whoever gives a non-empty user name and password, one user at a time,
// and is compiled into the host program, which starts it beside WP7DomainService.
using System;
using NMessenger.AuthenticationServiceReference;

namespace WP7Host.Web
{
    public class AuthenticationService : AuthenticationServiceSoap
    {
        private static User signedIn;

        private static QueryResultOfUser Users(params User[] users)
        {
            return new QueryResultOfUser { RootResults = users, TotalCount = users.Length };
        }

        private static User Anonymous()
        {
            return new User { Name = "" };
        }

        public IAsyncResult BeginLogin(LoginRequest request, AsyncCallback callback, object asyncState)
        {
            return Answer.Begin(callback, asyncState, () =>
            {
                if (string.IsNullOrEmpty(request.userName) || string.IsNullOrEmpty(request.password))
                {
                    return new LoginResponse { LoginResult = Users() };
                }
                signedIn = new User { Name = request.userName };
                return new LoginResponse { LoginResult = Users(signedIn) };
            });
        }

        public LoginResponse EndLogin(IAsyncResult result)
        {
            return Answer.End<LoginResponse>(result);
        }

        public IAsyncResult BeginLogout(LogoutRequest request, AsyncCallback callback, object asyncState)
        {
            signedIn = null;
            return Answer.Begin(callback, asyncState, () => new LogoutResponse { LogoutResult = Users(Anonymous()) });
        }

        public LogoutResponse EndLogout(IAsyncResult result)
        {
            return Answer.End<LogoutResponse>(result);
        }

        public IAsyncResult BeginGetUser(GetUserRequest request, AsyncCallback callback, object asyncState)
        {
            return Answer.Begin(callback, asyncState, () => new GetUserResponse { GetUserResult = Users(signedIn ?? Anonymous()) });
        }

        public GetUserResponse EndGetUser(IAsyncResult result)
        {
            return Answer.End<GetUserResponse>(result);
        }

        public IAsyncResult BeginSubmitChanges(SubmitChangesRequest request, AsyncCallback callback, object asyncState)
        {
            return Answer.Begin(callback, asyncState, () => new SubmitChangesResponse { SubmitChangesResult = request.changeSet });
        }

        public SubmitChangesResponse EndSubmitChanges(IAsyncResult result)
        {
            return Answer.End<SubmitChangesResponse>(result);
        }
    }
}
