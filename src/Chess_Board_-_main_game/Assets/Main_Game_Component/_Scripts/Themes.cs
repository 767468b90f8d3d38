/// <summary>
/// Theme identifiers, with Theme_1 as the only member declared.
/// </summary>
public enum Themes
{
	Theme_1
}
