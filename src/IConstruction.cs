/// <summary>
/// Building contract: type and info accessors, level and star upgrades, state and count queries,
/// and loading from a byte buffer; SetComponent attaches another IConstruction and GetOneBuilding
/// looks one up by id.
/// </summary>
public interface IConstruction
{
	void upLevel(int buildingId);

	void setBuildingType(BuildingType buildingType);

	BuildingType getBuildingType();

	void SetComponent(IConstruction building);

	void setBuildingInfo(BuildingType buildingType, int buildingInfoId);

	void StarLevelUp(float C_time = 0f);

	void ReadData(Util.ByteBuffer buffer);

	Construction GetOneBuilding(int id);

	ConstructionInfo GetBuildingInfo();

	BuildingState GetBuildingState();

	int GetBuildCount();
}
