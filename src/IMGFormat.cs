/// <summary>
/// Enumerates two image format choices: Tga and Jpg.
/// </summary>
public enum IMGFormat
{
	Tga,
	Jpg
}
