// Does the host's part: loads the plugin as BepInEx would, then makes the game call that each
// line of standard input names and runs one frame of InputController.Update().
using System;

new CruncherCorrection.CruncherCorrection().Load();

var interaction = new InteractionController();
var ui = new InterfaceController();
var input = new InputController();

string line;
while ((line = Console.ReadLine()) != null)
{
    if (line == "interact")
    {
        interaction.SetLockedInInteractionMode(null, 0, false);
    }
    else if (line.StartsWith("interact "))
    {
        interaction.SetLockedInInteractionMode(new Interactable(line.Substring(9)), 0, false);
    }
    else if (line == "caseboard on" || line == "caseboard off")
    {
        ui.ShowCaseBoard(line == "caseboard on");
    }
    input.Update();
    Console.WriteLine($"{line}: enableInput={input.enableInput}");
}
