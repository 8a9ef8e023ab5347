/// <summary>
/// Compile-time version constants, where the product string joins "Troonie " and Number into
/// "Troonie 3.0".
/// </summary>
public class Version
{
    public const string Number = "3.0";
    public const string AssemblyTitle = "Troonie Starter";
    public const string AssemblyProduct = "Troonie " + Version.Number;
}
