// Example host: loads the library as a PeachPie host does and runs each job for one patient.
// Usage (from the repository root, with the key-pair API stand-in running):
//   dotnet run --project example -- <patient id> [SAITAMA|AIWA|KEIAI|SETO]
using System;
using Pchp.Core;
using Pchp.Library;

var ctx = Context.CreateEmpty(); // RootPath: the current folder
var locals = new PhpArray();
// Runs the script with throwOnError set, so a missing compiled script throws ScriptDiedException,
// which nothing here catches; locals goes to the script's main method and is read for development
// afterwards.
ctx.Include("", "src/HealthDataManager.php", locals, null, default, false, true);
var development = locals["development"];
// Read only after the include, since the constant is expected to come from the script.
var hospitals = Constants.constant(ctx, "HOSPITALS").Array;

// Without arguments the patient id is empty and the institution is SAITAMA; the arguments "42
// AIWA" give patient 42 at AIWA.
string patient = args.Length > 0 ? args[0] : "";
string institution = args.Length > 1 ? args[1] : "SAITAMA";
Console.WriteLine($"Patient '{patient}' at {institution}, API {development.Array["API_URL"]}");

// Prints the message of a Pchp.Library.Spl.Exception and goes on with the next step; any other
// exception ends the run.
void Step(string name, Action action)
{
    try { action(); }
    catch (Pchp.Library.Spl.Exception e) { Console.WriteLine($"{name}: {e.getMessage()}"); }
}

HealthDataManager manager = null;
Step("new HealthDataManager", () => manager = new HealthDataManager(ctx, development, hospitals[institution]));
// A failed constructor leaves manager null, and every later step needs it, so the run stops here.
if (manager == null) return;

Step("createEncKeyPair", () => { manager.createEncKeyPair(patient); Console.WriteLine("createEncKeyPair: saved"); });
Step("getEncKeyPair", () =>
{
    var pair = manager.getEncKeyPair(patient).Array;
    Console.WriteLine($"getEncKeyPair: {pair["private_key"].ToString().Split('\n')[0]} / {pair["public_key"].ToString().Split('\n')[0]}");
});
Step("generateEncPrivateKeyQr", () =>
{
    foreach (var file in manager.generateEncPrivateKeyQr(patient).Array.Values) Console.WriteLine($"generateEncPrivateKeyQr: {file}");
});
Step("createPEMToken", () =>
{
    var data = new PhpArray { { "resourceType", "Patient" }, { "id", patient } };
    var token = ((Sop.JWX.JWT.JWT)new HealthDataToken(ctx).createPEMToken(data, patient).Object).token();
    Console.WriteLine($"createPEMToken: {token}");
    var qrcode = new HealthDataQrCode(ctx);
    var chunks = qrcode.convertTokenToDecimalArray(token);
    foreach (var chunk in chunks.Array.Values) Console.WriteLine($"convertTokenToDecimalArray: {chunk}");
    // Round trip: True only when the chunks decode back to the very token they were made from.
    Console.WriteLine($"convertSHCSToToken gives the token back: {qrcode.convertSHCSToToken(chunks).ToString() == token.ToString()}");
});
Step("deleteEncKeyPair", () => { manager.deleteEncKeyPair(patient); Console.WriteLine("deleteEncKeyPair: deleted"); });
Step("getEncKeyPair", () => Console.WriteLine($"getEncKeyPair after delete: {manager.getEncKeyPair(patient).Array.Count} entries"));
