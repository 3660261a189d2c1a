/// <summary>
/// A swipe gesture; TouchSwipeEventHandler passes its direction.
/// </summary>
public class Swipe
{
	public enum SwipeDirection
	{
		Up,
		Down,
		Left,
		Right,
	}
}
