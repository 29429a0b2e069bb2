/*
 * Holds a convoi's ducks, its position on the span and the spacing between ducks. The collision
 * check takes PositionX plus duck count times Espacement as the convoi's length. The copy
 * constructor rebuilds the duck list with new objects of the same kinds, so a copied convoi shares
 * no ducks with its source.
 */
using System.Collections.Generic;

namespace ConvoiCanard.Model
{
    public class Convoi
    {
        public List<Canard> CanardList { get; set; }
        public int PositionX { get; set;}
        public int Espacement { get; set; }

        public Canard  MamanCanard { get; set; }

        #region Constructors
        /// <summary>
        /// A new convoi spaces its ducks by 3, the spacing the collision check counts on.
        /// </summary>
        public Convoi() { Espacement = 3; }

        /// <summary>
        /// Copy constructor used when cloning or moving a convoi; MamanCanard is kept.
        /// </summary>
        public Convoi(Convoi convoi)
        {
            // A null source leaves every field at its default, including Espacement 0 rather than
            // 3.
            if (convoi != null)
            {
                PositionX = convoi.PositionX;
                Espacement = convoi.Espacement;
                MamanCanard = convoi.MamanCanard;
                if (convoi.CanardList != null)
                {
                    CanardList = new List<Canard>();
                    foreach (var canard in convoi.CanardList)
                    {
                        // Copies by exact runtime type name; a duck whose type is not listed here
                        // is left out of the copy.
                        switch (canard.GetType().Name)
                        {
                            case "Canard":
                                CanardList.Add(new Canard());
                                break;
                            case "CanardEnPlastique":
                                CanardList.Add(new CanardEnPlastique());
                                break;
                            case "CanardEnSurpoid":
                                CanardList.Add(new CanardEnSurpoid());
                                break;
                        }
                    }
                }
            }
        }
        #endregion
    }

}
