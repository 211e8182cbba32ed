// Stand-in for the phone: starts the app through Host and gives it each line typed on the console.
using System;
using CrosswordHost;

var host = await Host.Start();
host.PrintScreen();
Console.WriteLine("(type help for the forms of a line)");
string line;
while ((line = Console.ReadLine()) != null)
{
    // Piped input is echoed, so the output reads as a transcript.
    if (Console.IsInputRedirected)
        Console.WriteLine("> " + line);
    await host.Execute(line);
}
