// The start on the Android stand-in: launches the app, prints each page and reads commands.
using System;
using AndroidHost;

Host.Launch();
Console.WriteLine(Host.Help);
Console.WriteLine(Host.Describe());
string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    var answer = Host.Execute(line);
    if (answer.Length > 0) Console.WriteLine(answer);
    Console.WriteLine(Host.Describe());
}
