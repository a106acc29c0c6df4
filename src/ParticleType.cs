/// <summary>
/// Sorting offsets passed to ParticleContrller.InitWith; each effect is drawn that many orders
/// above the renderers it was made with. The number in the name is the offset.
/// </summary>
public static class ParticleType
{
    public const int PT_6 = 6;
}
