// The phone's stand-in (stubs/PhoneHost): starts the app, prints its screen, then reads commands
// from standard input and prints the screen after each one.
// Usage: dotnet run --project stubs/PhoneHost -- [app link, e.g. comexamplerentalsapp://signin?email=...&checkin=yyyy-MM-dd]
using System;
using PhoneHost;

var phone = new Phone();
Console.WriteLine(Phone.Help);
Console.WriteLine(phone.Start(args.Length > 0 ? args[0] : null));
string line;
while ((line = Console.ReadLine()) != null)
{
    Console.WriteLine("> " + line);
    var screen = phone.Execute(line);
    if (screen == null)
        break;
    Console.WriteLine(screen);
}
