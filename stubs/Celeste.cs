// Stands in for the game, Celeste, with only what the mod calls.
using Microsoft.Xna.Framework;
using Monocle;
using System.Collections;

namespace Celeste;

public enum AreaMode { Normal, BSide }
public struct AreaKey { public AreaMode Mode; }
public class Session { public AreaKey Area; }
public class Level : Scene { public Session Session = new(); }
public static class Tags { public static int Persistent; }
public class Player(Vector2 position) : Entity(position) { public bool JustRespawned; }
public class LightOcclude(float alpha) : Component;

/// <summary>
/// TweenToPlayer moves instantly and returns null; the game tweens over time.
/// </summary>
public class BadelineOldsite(Vector2 position, int index) : Entity(position)
{
    public int index = index;
    public Player player;
    public bool following;
    public float followBehindTime, followBehindIndexDelay;
    public LightOcclude occlude;
    public void PopIntoExistance(float duration) { }
    public IEnumerator TweenToPlayer(Vector2 to)
    {
        Position = to;
        return null;
    }
    public IEnumerator StopChasing() { yield break; }
}
