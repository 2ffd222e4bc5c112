/// <summary>
/// Eight facing directions for animations, numbered from zero to seven.
/// </summary>
public enum AniDir
{
    right = 0,
    rightTop = 1,
    leftTop = 2,
    top = 3,
    rightDown = 4,
    leftDown = 5,
    down = 6,
    left = 7
}
