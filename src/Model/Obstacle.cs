/*
 * Obstacles placed on a span, each with a position that the collision check compares with the
 * convoi's extent. Fixed obstacles take a position, while mobile ones also carry a speed. Each
 * kind has a copy constructor that is used when a span is copied.
 */
namespace ConvoiCanard.Model
{
    public abstract class Obstacle
    {
        public int PositionX { get; set; }
    }

    public class ObstacleFixe : Obstacle
    {
        #region Constructors

        public ObstacleFixe(int position)
        {
            PositionX = position;
        }

        public ObstacleFixe(ObstacleFixe obstacle)
        {
            PositionX = obstacle.PositionX;
        }
        #endregion
    }

    public class ObstacleMobile : Obstacle
    {
        public int Vitesse { get; set; }

        #region Constructors

        public ObstacleMobile() { }

        public ObstacleMobile(ObstacleMobile obstacle)
        {
            PositionX = obstacle.PositionX;
            Vitesse = obstacle.Vitesse;
        }
        #endregion
    }
}
