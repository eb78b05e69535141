/*
 * Profile's baud choice; SetBaudRate sends 0 for YdYVx, else 1.
 */
namespace LfCZo1
{
    public enum BaudRate
    {
        YdYVx
    }
}
