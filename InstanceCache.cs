/// <summary>
/// One entry of an Order's m_OrderType; a class, so copies of an Order share the same entries.
/// </summary>
public class InstanceCache
{
}
