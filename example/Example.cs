#:project ../src/BackpackRemover
// The host's part: starts the plugin, applies a skin to MODEL with parts at PATHs, prints each.
using BackpackRemover;
using UnityEngine;

var plugin = new BackpackRemoverMain();
// Called in the order Unity uses, so whatever the plugin sets up is in place before the skin is
// applied.
plugin.SendMessage("Awake");
plugin.SendMessage("OnEnable");
var model = new GameObject { name = args[0] };
foreach (var path in args[1..])
{
    model[path] = new GameObject();
}
new RoR2.SkinDef().Apply(model);
foreach (var path in args[1..])
{
    Console.WriteLine($"{path}: {model[path].activeSelf}");
}
