/// <summary>
/// Text mixed with face images, laid out in lines; each piece of the content is text or a face.
/// </summary>
public class UIMixImageText
{
    public enum InfoType
    {
        Text,
        Face,
    }
}
