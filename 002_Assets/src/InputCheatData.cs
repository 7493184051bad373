/// <summary>
/// Base for cheats whose value is typed instead of picked: subclasses read the public TextData
/// string in Finish, and GetCheatType always reports InputField.
/// </summary>
public abstract class InputCheatData : ICheatData
{
    public string TextData;

    protected InputCheatData()
    {

    }

	public abstract string Name();

	public abstract string[] Items();

    public abstract void Finish(int index);

    public CheatType GetCheatType()
    {
        return CheatType.InputField;
    }
}
