namespace LfCZo1
{
    /// <summary>
    /// Type of LevyFf0.X2qIk, which nothing reads; it serializes as an empty element.
    /// </summary>
    public class M3tac
    {
    }
}
