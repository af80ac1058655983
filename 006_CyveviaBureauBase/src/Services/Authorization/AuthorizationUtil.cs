using Cyvevia.Bureau.Base.Services.Authorization.Impl;

namespace Cyvevia.Bureau.Base.Services.Authorization
{
    /// <summary>
    /// Gives a new, empty right of the named module for the module to fill in.
    /// </summary>
    public static class AuthorizationUtil
    {
        public static IAuthorizationObject GetAuthorizationObject(string moduleName)
        {
            var authorizationObject = CreateAuthorizationObject();
            authorizationObject.ModuleName = moduleName;
            return authorizationObject;
        }

        private static IAuthorizationObject CreateAuthorizationObject()
        {
            return new AuthorizationObject();
        }
    }
}
