/// <summary>
/// A value type holding one InstanceCache array; copies of it share that same array.
/// </summary>
public struct Order 
{
    public InstanceCache[] m_OrderType;
}
