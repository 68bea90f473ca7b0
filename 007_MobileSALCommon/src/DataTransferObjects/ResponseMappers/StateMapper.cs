/*
 * Maps the "States" array into State objects. It renames StateId, StateAbbreviation, StateName and
 * VideoIsRequired to the model's Id, Abbreviation, Name and VideoRequired. MapList returns an
 * empty list for a missing or null array, and otherwise calls Map per element, keeping null
 * entries for null elements.
 */
using System.Collections.Generic;
using System.Linq;
using Mobile.VELTALOR.Common;
using Newtonsoft.Json.Linq;

namespace Mobile.SAL.Common.DataTransferObjects.ResponseMappers
{
    public class StateMapper : ResponseMapperBase
    {
        public static List<State> MapList(JObject o)
        {
            var states = new List<State>();
            var stateTokens = GetArrayFromJToken(o["States"]);

            if (IsJTokenNull(stateTokens))
            {
                return states;
            }

            states.AddRange(stateTokens.Select(Map));

            return states;
        }

        public static State Map(JToken t)
        {
            if (IsJTokenNull(t))
            {
                return null;
            }
            // A missing StateId gives int.MinValue rather than 0. VideoRequired falls back to
            // false, but IsSupportedState falls back to true, so a state entry without that key
            // counts as supported.
            return new State
                       {
                           Id = GetIntFromJToken(t["StateId"], int.MinValue),
                           Abbreviation = GetStringFromJToken(t["StateAbbreviation"]),
                           Name = GetStringFromJToken(t["StateName"]),
                           VideoRequired = GetBoolFromJToken(t["VideoIsRequired"], false),
                           IsSupportedState = GetBoolFromJToken(t["IsSupportedState"], true)
                       };
        }
        
    }
}
