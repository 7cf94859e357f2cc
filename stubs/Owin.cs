// Stand-in for the OWIN and Identity packages (Owin, Microsoft.Owin, Microsoft.Owin.Security.Cookies,
// Microsoft.AspNet.Identity.Owin, Microsoft.Owin.Host.SystemWeb), which no registry here serves.
// Sign-in is not rebuilt: each cookie registered is only written to the server's output.
using System;
using System.Linq;
using System.Web;
using Microsoft.Owin;
using Microsoft.Owin.Security.Cookies;
using Owin;

[assembly: PreApplicationStartMethod(typeof(Owin.OwinStartup), "Start")]

namespace Owin
{
    public interface IAppBuilder { }

    public static class OwinStartup
    {
        class AppBuilder : IAppBuilder { }

        // As OWIN's convention does: <assembly name>.Startup, created and given an IAppBuilder.
        public static void Start()
        {
            var type = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(a.GetName().Name + ".Startup")).First(t => t != null);
            type.GetMethod("Configuration").Invoke(Activator.CreateInstance(type), new object[] { new AppBuilder() });
        }
    }

    public static class CookieAuthenticationExtensions
    {
        public static IAppBuilder UseCookieAuthentication(this IAppBuilder app, CookieAuthenticationOptions options)
        {
            Console.WriteLine("Cookie authentication: " + options.AuthenticationType + ", login path " + options.LoginPath);
            return app;
        }
    }
}

namespace Microsoft.AspNet.Identity
{
    public static class AppBuilderExtensions
    {
        public static void UseExternalSignInCookie(this IAppBuilder app, string externalAuthenticationType)
        {
            app.UseCookieAuthentication(new CookieAuthenticationOptions { AuthenticationType = externalAuthenticationType });
        }
    }
}

namespace Microsoft.Owin
{
    public struct PathString
    {
        readonly string value;
        public PathString(string value) { this.value = value; }
        public override string ToString() { return value; }
    }
}

namespace Microsoft.Owin.Security.Cookies
{
    public class CookieAuthenticationOptions
    {
        public string AuthenticationType { get; set; }
        public PathString LoginPath { get; set; }
    }
}
