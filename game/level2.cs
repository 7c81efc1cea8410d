/// <summary>
/// Level data of level1 and warmup_timer (lev2): level n of the shared LevelGenerator. Each
/// getLevel...Data call fills every field with fresh arrays for that level.
/// </summary>
public class level2 : LevelGenerator
{
}
