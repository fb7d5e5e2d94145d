/// <summary>
/// Holds one relative path, resolved against the current directory, to the PDF manual.
/// </summary>
public class MANUAL_NAME
{
    public const string csManual = ".\\Manual\\man-software-MITEZA-RT-2200-de-en.pdf";
}
