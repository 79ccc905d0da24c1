/*
 * Option lists for road generation: railing, divider and end-cap styles, which side railings or
 * signs go on, and which part of a road an update covers.
 */
namespace EVRILIX.Roads {
	public enum AxisTypeEnum {
		X,
		Y,
		Z
	}

	/// <summary>
	/// None is listed first and so has the value 0, which makes a default or unset value mean no
	/// railing.
	/// </summary>
	public enum RailingTypeEnum{
		None,
		Generic1,
		Generic2,
		K_Rail,
		WBeam
	}
	
	public enum CenterDividerTypeEnum{
		None,
		K_Rail,
		KRail_Blinds,
		Wire,
		Markers
	}

	public enum RailingSubTypeEnum{
		Both,
		Left,
		Right
	}

	public enum RoadUpdateTypeEnum {
		Full,
		Intersection,
		Railing,
		CenterDivider,
		Bridges
	}

	public enum SignPlacementSubTypeEnum{
		Center,
		Left,
		Right
	}

	public enum EndCapTypeEnum{
		None,
		WBeam,
		Barrels3Static,
		Barrels3Rigid,
		Barrels7Static,
		Barrels7Rigid
	}
}
