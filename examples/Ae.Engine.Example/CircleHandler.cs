/*
 * Each Tick advances an angle by the epoch times 0.001 radians and places the sprite on a
 * radius-100 circle about the origin. It also turns the heading to the tangent in the direction of
 * increasing angle.
 */
using Ae.Engine.AI;
using Ae.Engine.Mathematics;
using Ae.Engine.Sprite;
using System;

namespace Ae.Engine.Example
{
    /// <summary>
    /// Flies the sprite around a circle, turning it to face along its path.
    /// </summary>
    public class CircleHandler : IAeAIStateHandler
    {
        private const float RadiansPerMillisecond = 0.001f;
        private const float Radius = 100;

        private readonly IAeSprite _sprite;
        private float _angle;

        public CircleHandler(IAeSprite sprite)
        {
            _sprite = sprite;
        }

        public void Tick(float epoch)
        {
            // The angle keeps accumulating. An epoch of 16 adds 0.016 rad, so a full turn of 2π
            // takes about 6283 epoch units.
            _angle += epoch * RadiansPerMillisecond;
            _sprite.Location = new AeVector(Radius * (float)Math.Cos(_angle), Radius * (float)Math.Sin(_angle));
            // (-sin, cos) is the derivative of (cos, sin), a unit tangent. At angle 0 the sprite
            // sits at (100, 0) facing (0, 1).
            _sprite.Orientation = new AeVector(-(float)Math.Sin(_angle), (float)Math.Cos(_angle));
        }
    }
}
