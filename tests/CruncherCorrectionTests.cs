/*
 * Checks the plugin's effect on the game's input flag by driving the game classes directly. The
 * static constructor captures everything Load writes to the console into loadOutput, which
 * LoadLogsSuccess searches for the success line. Frame runs one InputController.Update and returns
 * enableInput; Start closes the case board and locks onto a named interactable. The scenarios
 * expect enableInput false after locking onto "Micro Cruncher", true again after another
 * interactable or null, and true while the case board is open.
 */
using System;
using System.IO;
using Xunit;

namespace CruncherCorrection.Tests
{
    public class CruncherCorrectionTests
    {
        private static readonly string loadOutput;

        private readonly InteractionController interaction = new InteractionController();
        private readonly InterfaceController ui = new InterfaceController();
        private readonly InputController input = new InputController();

        static CruncherCorrectionTests()
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            new CruncherCorrection().Load();
            // Console.Out is put back before the captured text is read, so later output is not
            // swallowed by the StringWriter.
            Console.SetOut(console);
            loadOutput = output.ToString();
        }

        private bool Frame()
        {
            input.Update();
            return input.enableInput;
        }

        private void Start(string name)
        {
            ui.ShowCaseBoard(false);
            interaction.SetLockedInInteractionMode(new Interactable(name), 0, false);
        }

        [Fact]
        public void LoadLogsSuccess()
        {
            Assert.Contains("[Info   :CruncherCorrection] sod.drarolin.crunchercorrection v1.0.1: Successfully Loaded", loadOutput);
        }

        [Fact]
        public void CruncherTurnsInputOffAndAnotherInteractionTurnsItOn()
        {
            Start("Door");
            Assert.True(Frame());
            interaction.SetLockedInInteractionMode(new Interactable("Micro Cruncher"), 0, false);
            Assert.False(Frame());
            interaction.SetLockedInInteractionMode(new Interactable("Door"), 0, false);
            Assert.True(Frame());
        }

        [Fact]
        public void CaseBoardKeepsInputOnInsideCruncher()
        {
            Start("Micro Cruncher");
            Assert.False(Frame());
            ui.ShowCaseBoard(true);
            Assert.True(Frame());
            ui.ShowCaseBoard(false);
            Assert.False(Frame());
        }

        [Fact]
        public void NullInteractableClearsCruncher()
        {
            Start("Micro Cruncher");
            Assert.False(Frame());
            interaction.SetLockedInInteractionMode(null, 0, false);
            Assert.True(Frame());
        }
    }
}
