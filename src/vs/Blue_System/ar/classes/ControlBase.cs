/*
 * Builds database helpers from the "mohaseb" connection string, one new instance per call.
 */
using System.Configuration;

namespace mohaseb
{
    public class ControlBase
    {
        public static DB.fun define_db2()
        {
            return new DB.fun(ConfigurationManager.ConnectionStrings["mohaseb"].ConnectionString);
        }
    }
}
