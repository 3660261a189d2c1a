/// <summary>
/// Player states: dead, running, and the death rocket and super boost modes.
/// </summary>
public enum PlayerState
{
	Dead,
	Running,
	DeathRocket,
	SuperBoost,
}
