/*
 * Adds the filters MVC applies to every controller action.
 */
using System.Web;
using System.Web.Mvc;

namespace onlineWingStore
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            // Unhandled action exceptions render the Error view when custom errors are enabled.
            filters.Add(new HandleErrorAttribute());
        }
    }
}
