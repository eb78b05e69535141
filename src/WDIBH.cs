namespace LfCZo1
{
    public enum WDIBH
    {
        YdYVx
    }
}
