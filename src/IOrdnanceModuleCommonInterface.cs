/// <summary>
/// Same four-member module contract, keyed by OrdnanceModuleType instead.
/// </summary>
public interface IOrdnanceModuleCommonInterface
{
	OrdnanceModuleType GetMoudleType();

	void Init();

	void Refresh();

	void SetGameObjectActive(bool active);
}
