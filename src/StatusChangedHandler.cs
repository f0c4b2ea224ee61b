/// <summary>
/// Callback signature taking the object that raised it and a StatusMessage.
/// </summary>
public delegate void StatusChangedHandler(object sender, StatusMessage message);
