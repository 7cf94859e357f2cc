/*
 * OWIN startup entry point, which hands pipeline setup to ConfigureAuth.
 */
using Microsoft.Owin;
using Owin;
namespace Sample
{
    public partial class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            ConfigureAuth(app);
        }
    }
}
