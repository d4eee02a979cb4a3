/// <summary>
/// Decides whether a buff trigger condition holds for a warship and buff.
/// </summary>
public interface ICondition
{
	bool IsTrigger(AbsTank warship, BuffTriggerConditionInfo buffTriggerConditionInfo, AbsFightBuff buff);
}
