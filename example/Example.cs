// Reads JSON (second argument) as the CiberShared record named by the first argument and prints it.
#:project ../src/CiberShared.csproj
#:property PublishAot=false
using System.Text.Json;

var type = typeof(CiberShared.RegisterInfo).Assembly.GetType("CiberShared." + args[0], true);
Console.WriteLine(JsonSerializer.Deserialize(args[1], type!));
