namespace ALLATRO.Persistence
{
    /// <summary>A property of the entity (sender) changed from oldValue to newValue.</summary>
    public delegate void PropertyValueChangeEventHandle(object sender, string propertyName, object oldValue, object newValue);
}
