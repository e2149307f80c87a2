/*
 * Spawns a Badeline chaser that persists across rooms and joins the chase late. Added does not
 * call the base, so it does the scene, component and depth setup itself, sets timings, then starts
 * StartChasing.
 */
using Microsoft.Xna.Framework;
using Monocle;
using System.Collections;
using System.Collections.Generic;

namespace Celeste.Mod.Grim2
{
    [TrackedAs(typeof(BadelineOldsite))]
    public class FastBadelineChaser : BadelineOldsite
    {
        public FastBadelineChaser(Vector2 position, int index) : base(position, index) {
            AddTag(Tags.Persistent);
        }

        public override void Added(Scene scene)
        {
            Scene = scene;
            if (Components != null)
            {
                foreach (Component component in Components)
                {
                    component.EntityAdded(scene);
                }
            }
            Scene.SetActualDepth(this);
            bool isBSide = SceneAs<Level>().Session.Area.Mode == AreaMode.BSide;
            followBehindTime = isBSide ? 0.074f : 0.09f; // There is a spacing issue with back-to-back-to-back dash-steals in b-side
            // Index 2 waits 2.136 seconds outside B-side and 2 seconds in B-side.
            followBehindIndexDelay = (isBSide ? 1f : 1.068f) * index;
            Add(new Coroutine(StartChasing(Scene as Level)));
        }

        public IEnumerator StartChasing(Level level)
        {
            // Waits until a player exists and has not just respawned.
            while ((player = Scene.Tracker.GetEntity<Player>()) == null || player.JustRespawned)
            {
                yield return null;
            }
            // Captured before the delay, so the tween heads to where the player stood then.
            Vector2 to = player.Position;
            yield return followBehindIndexDelay;
            PopIntoExistance(followBehindTime);
            yield return TweenToPlayer(to);
            // Collision and following start only once the tween has finished.
            Collidable = true;
            following = true;
            Add(occlude = new LightOcclude(1f));
            Add(new Coroutine(StopChasing()));
        }
    }
}
