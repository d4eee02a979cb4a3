/// <summary>
/// Signature for a setter taking a target object and an argument.
/// </summary>
public delegate void SetValueDelegate(object target, object arg);
