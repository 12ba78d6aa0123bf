/// <summary>
/// Sound ids played by copy scene windows.
/// </summary>
public enum SoundTablePatch
{
    SOUND_WIN = 0,
}
