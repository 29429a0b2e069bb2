using System.Collections.Generic;

namespace ConvoiCanard.Model
{
    public class Travee
    {
        public Convoi Convoi { get; set; }
        public List<Obstacle> ObstacleList { get; set; }
        public bool EstMouillee { get; set; }
        public int TailleX { get; set; }

        #region Constructors

        public Travee(bool mouillee)
        {
            this.EstMouillee = mouillee;
        }

        /// <summary>
        /// Copies convoi and obstacles by building new objects, so edits to the copy never reach
        /// the source span.
        /// </summary>
        public Travee(Travee travee)
        {
            Convoi = travee.Convoi != null ? new Convoi(travee.Convoi): null;
            EstMouillee = travee.EstMouillee;
            TailleX = travee.TailleX;
            if (travee.ObstacleList != null)
            {
                ObstacleList = new List<Obstacle>();
                foreach (var obstacle in travee.ObstacleList)
                {
                    // Dispatch by exact type name; an obstacle of an unlisted type is left out of
                    // the copy.
                    switch (obstacle.GetType().Name)
                    {
                        case "ObstacleFixe":
                            ObstacleList.Add(new ObstacleFixe(obstacle as ObstacleFixe));
                            break;
                        case "ObstacleMobile":
                            ObstacleList.Add(new ObstacleMobile(obstacle as ObstacleMobile));
                            break;
                    }
                }
            }
        }

        public Travee() { EstMouillee = false; }

        #endregion
    }

    public class TraveeEnAsphalte : Travee
    {
        #region Constructors

        public TraveeEnAsphalte(bool mouillee)
        {
            this.EstMouillee = mouillee;
        }
        public TraveeEnAsphalte() { EstMouillee = false; }

        /// <summary>
        /// Copies all that the base copy does: convoi, wetness, size and obstacles.
        /// </summary>
        public TraveeEnAsphalte(TraveeEnAsphalte travee) : base(travee)
        {
        }
        #endregion
    }

    public class TraveeEnGarnotte : Travee
    {
        #region Constructors

        public TraveeEnGarnotte(bool mouillee)
        {
            EstMouillee = mouillee;
        }

        public TraveeEnGarnotte() { EstMouillee = false; }

        /// <summary>
        /// Same as the asphalt copy: all that the base copy does.
        /// </summary>
        public TraveeEnGarnotte( TraveeEnGarnotte travee) : base(travee)
        {
        }
        #endregion
    }
}
