/// <summary>
/// Internal value type grouping an index, a float distance and a name.
/// </summary>
internal struct casthit
{
	public int index;

	public float distance;

	public string name;
}
