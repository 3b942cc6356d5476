/*
 * Starts the Options dialog on the settings in the JSON file named as the argument (the defaults
 * where none is given) and prints them as JSON when it closes; with --user FILE it prints a
 * marketplace user profile instead.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin.Example
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "--user")
            {
                var user = JsonConvert.DeserializeObject<OlxUser>(File.ReadAllText(args[1])).data;
                Console.WriteLine(user.name);
                Console.WriteLine(user.phone);
                Console.WriteLine(user.has_phone);
                Console.WriteLine(user.images == null ? 0 : user.images.Length);
                Console.WriteLine(user.showroom_address?.city);
                Console.WriteLine(user.showroom_address?.Pincode);
                return;
            }
            var cfg = args.Length > 0 ? JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(args[0])) : new AppSettings();
            var session = new AppSession("example", "Example", cfg);
            Application.Run(new FrmPsOpensooqComSetting(session));
            Console.WriteLine(JsonConvert.SerializeObject(session.Cfg, Formatting.Indented));
        }
    }
}
