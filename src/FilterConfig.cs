/*
 * Registers HandleErrorAttribute globally, so unhandled action exceptions render the error view.
 */
using System.Web;
using System.Web.Mvc;

namespace Sample
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
