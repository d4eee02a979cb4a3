/*
 * Internal LitJson enum of five conditions, visible only inside its assembly, valued 0 to 4.
 */
namespace LitJson
{
	internal enum Condition
	{
		InArray,
		InObject,
		NotAProperty,
		Property,
		Value
	}
}
