namespace EVRILIX.Roads.Splination {
	public enum RepeatUVTypeEnum {
		None,
		X,
		Y
	}

	/// <summary>
	/// Only X and Z. The EVRILIX.Roads AxisTypeEnum of the same name adds Y.
	/// </summary>
	public enum AxisTypeEnum {
		X,
		Z
	}
	public enum CollisionTypeEnum {
		None,
		SimpleMeshTriangle,
		SimpleMeshTrapezoid,
		MeshCollision,
		BoxCollision
	}
}
