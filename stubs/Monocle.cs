// Stands in for the game's engine, Monocle, with only what the mod calls.
using Microsoft.Xna.Framework;
using System.Collections;

namespace Monocle;

public class TrackedAsAttribute(Type type) : Attribute;

public class Component
{
    public virtual void EntityAdded(Scene scene) { }
    public virtual void Update() { }
}

public class Coroutine(IEnumerator routine) : Component
{
    float wait;
    public override void Update()
    {
        // Waits in fixed sixtieths of a second, unlike Monocle, which counts down by each frame's
        // delta time.
        if ((wait -= 1 / 60f) <= 0 && routine.MoveNext()) wait = routine.Current as float? ?? 0;
    }
}

public class Entity(Vector2 position)
{
    public Vector2 Position = position;
    public Scene Scene;
    public List<Component> Components = [];
    public bool Collidable;
    /// <summary>
    /// Ignores the tag, which Monocle sets on the entity.
    /// </summary>
    public void AddTag(int tag) { }
    public void Add(Component component) => Components.Add(component);
    public T SceneAs<T>() where T : Scene => Scene as T;
    public virtual void Added(Scene scene) { }
}

public class Tracker : List<Entity>
{
    public T GetEntity<T>() where T : Entity => this.OfType<T>().FirstOrDefault();
}

public class Scene
{
    public Tracker Tracker = [];
    public void SetActualDepth(Entity entity) { }
    public void Add(Entity entity)
    {
        Tracker.Add(entity);
        entity.Added(this);
    }
    public void Update()
    {
        foreach (Component component in Tracker.SelectMany(e => e.Components).ToList()) component.Update();
    }
}
