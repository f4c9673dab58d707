/*
 * Prints the MyConfigString app setting from the application's configuration file to the console.
 */
namespace Beltarix.Configuration
{
    class Program
    {
        static void Main(string[] args)
        {
            // A missing key yields null, so ToString throws NullReferenceException.
            var appSetting =
                System.Configuration.ConfigurationManager.AppSettings["MyConfigString"].ToString();
            System.Console.WriteLine(appSetting);
        }
    }
}
