namespace acInter
{
    /// <summary>Type of the unused field Form1.acinterface; nothing calls it.</summary>
    public class acInterface
    {
    }
}
