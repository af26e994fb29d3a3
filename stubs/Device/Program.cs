// Stand-in for the phone, as a console program: starts the app, prints its screen, and reads one
// command a line from standard input (see Phone.Run).
using DorvaLin.Device;

string Arg(string name) => args.SkipWhile(a => a != name).Skip(1).FirstOrDefault();
var data = Arg("--data") ?? "device-data";
var phone = Phone.Start(data, Arg("--position"), Arg("--photo"));
Console.WriteLine(phone.Screen());
string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
    Console.WriteLine(phone.Run(line));
