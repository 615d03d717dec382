/// <summary>
/// Touch movement direction: idle, or one of four directions.
/// </summary>
internal enum TouchMoveDir
{
    idle,
    left,
    right,
    up,
    down
}
