/// <summary>
/// Assigns a value to a field given by its name.
/// </summary>
public interface IInfoSetValue
{
	void SetValue(string mFieldName, object mValue);
}
