/// <summary>
/// A secretary's work position (Npc.WorkPosition): 0 works the houses, 1 the companies, 2 the
/// world map.
/// </summary>
public enum HumanJob
{
    Boss = 0,
    Manager = 1,
    Worker = 2
}
