/*
 * A route is an ordered list of spans that the controller indexes, with lower indexes to the left.
 * Clone goes through the list constructor, which copies each span through its own copy
 * constructor. The controller keeps the resulting deep copy as its undo snapshot.
 */
using System;
using System.Collections.Generic;

namespace ConvoiCanard.Model
{
    public class Route : ICloneable
    {
        public List<Travee> TraveeList { get; set; }

        #region Constructors

        public Route(List<Travee> traveeList)
        {
            this.TraveeList = new List<Travee>();
            // A null list gives an empty route, not a null TraveeList.
            if (traveeList != null)
            {
                foreach (var travee in traveeList)
                {
                    // Dispatches on the exact runtime type name, so a span of any other type is
                    // dropped from the copy.
                    switch (travee.GetType().Name)
                    {
                        case "Travee":
                            TraveeList.Add(new Travee(travee));
                            break;
                        case "TraveeEnGarnotte":
                            TraveeList.Add(new TraveeEnGarnotte(travee as TraveeEnGarnotte));
                            break;
                        case "TraveeEnAsphalte":
                            TraveeList.Add(new TraveeEnAsphalte(travee as TraveeEnAsphalte));
                            break;
                    }
                }
            }
        }

        public Route() { TraveeList = new List<Travee>(); }

        #endregion
        public void ChangementTravee(Convoi convoi, Travee travee) { }

        public object Clone()
        {
            return new Route(TraveeList);
        }
    }
}
