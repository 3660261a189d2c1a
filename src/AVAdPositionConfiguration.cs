/// <summary>
/// Bit flags for ad placement, one bit per edge or centre; the six combined values OR two bits,
/// e.g. BottomLeft = 0x02 | 0x04 = 0x06.
/// </summary>
public enum AVAdPositionConfiguration {
	eAdConfigTop=0x01,
	eAdConfigBottom=0x02,
	eAdConfigLeft=0x04,
	eAdConfigRight=0x08,
	eAdConfigCenter=0x10,
	
	eAdConfigBottomLeft = ( eAdConfigBottom | eAdConfigLeft ),
	eAdConfigBottomRight = ( eAdConfigBottom | eAdConfigRight ),
	eAdConfigBottomCenter = ( eAdConfigBottom | eAdConfigCenter ),
	
	eAdConfigTopLeft = ( eAdConfigTop | eAdConfigLeft ),
	eAdConfigTopRight = ( eAdConfigTop | eAdConfigRight ),
	eAdConfigTopCenter = ( eAdConfigTop | eAdConfigCenter ),
}
