/// <summary>
/// Six cell kinds; the three OFFICE values name a start, inner and end stage.
/// </summary>
public enum AGCellType
{
	STRAIGHT,
	BALCONY,
	DECLINE,
	OFFICE_START,
	OFFICE_INNER,
	OFFICE_END,
}
