/*
 * Sets up OWIN cookie authentication. Unauthenticated requests are sent to /Account/Login, and an
 * external sign-in cookie is registered as well.
 */
using Microsoft.AspNet.Identity;
using Microsoft.Owin;
using Microsoft.Owin.Security.Cookies;
using Owin;

namespace Sample
{
    public partial class Startup
    {
        public void ConfigureAuth(IAppBuilder app)
        {
            app.UseCookieAuthentication(new CookieAuthenticationOptions
            {
                AuthenticationType = "ApplicationCookie",
                LoginPath = new PathString("/Account/Login")
            });
            app.UseExternalSignInCookie("ExternalCookie");
        }
    }
}
