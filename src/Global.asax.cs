/*
 * Declares the site's HttpApplication subclass, which adds no members.
 */
namespace ASP
{
    public class GlobalParam : System.Web.HttpApplication
    {
    }
}
