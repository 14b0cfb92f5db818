/// <summary>
/// This is a helper enum that defines the touch locations on your device screen.
/// </summary>
public enum TouchPosition
{
	/// <summary>
	/// Nine screen regions in a three by three grid.
	/// </summary>
	Top,
	Middle,
	Bottom,
	TopLeft,
	TopRight,
	MiddleLeft,
	MiddleRight,
	BottomLeft,
	BottomRight
}
