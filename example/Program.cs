// Loads a scan's settings as a caller would, prints them and checks them against the disk.
using System;
using Lanbenia.Project;
using Lanbenia.Project.Model;
using Newtonsoft.Json;

try
{
    var service = new ProjectService();
    var options = args.Length > 0
        ? service.LoadAndParseFromPath(args[0])
        : service.LoadAndParse(new LanbeniaOptionsModel());
    Console.WriteLine(JsonConvert.SerializeObject(options, Formatting.Indented));
    new ValidateProject().ValidateProjectSystem(options);
    Console.WriteLine("valid");
    return 0;
}
catch (Exception e)
{
    Console.WriteLine(e.GetType().Name + ": " + e.Message);
    return 1;
}
