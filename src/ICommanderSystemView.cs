/// <summary>
/// Module view contract: type query, setup, refresh and visibility toggle.
/// </summary>
public interface ICommanderSystemView
{
	CommanderMoudleType GetMoudleType();

	void Init();

	void Refresh();

	void SetGameObjectActive(bool active);
}
