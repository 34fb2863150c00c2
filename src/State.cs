/// <summary>
/// The state of the game: a level is played, or the player is in the bay.
/// </summary>
public enum State
{
    Playing,
    Bay,
}
