// Stand-in for the game's classes that the plugin patches; the game's own method bodies are not rebuilt.
// NoInlining keeps callers going through the patched methods.
using System.Runtime.CompilerServices;

public class Interactable
{
    private readonly string name;

    public Interactable(string name)
    {
        this.name = name;
    }

    public string GetName()
    {
        return name;
    }
}

public class InteractionController
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetLockedInInteractionMode(Interactable val, int reference, bool dropCarriedCheck)
    {
    }
}

public class InputController
{
    public bool enableInput = true;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
    }
}

public class InterfaceController
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowCaseBoard(bool val)
    {
    }
}
