/// <summary>
/// The status message that a reporting object hands to its StatusChangedHandler.
/// </summary>
public class StatusMessage
{
    public string Text;
}
