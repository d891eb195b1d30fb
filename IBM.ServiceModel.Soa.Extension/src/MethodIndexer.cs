/*
 * Maps a method's loop index to the index used for either the call property map or the sorted
 * operation list. Two-way methods keep their loop index for both maps. One-way methods are
 * numbered by their own counter plus a shift: 100 for the call map and 91 for the operations map.
 * A one-way method's index therefore depends on counterOneWay, not on where it sits in the loop.
 */
using System.Linq;
using IBM.ServiceModel.Soa.Extension.Stub;

namespace IBM.ServiceModel.Soa.Extension {
    class MethodIndexer {

        /// <summary>
        /// Choose which shift a one-way index gets. Any whatFor value other than FOR_OPERATIONS_MAP
        /// takes the call-map shift.
        /// </summary>
        public const int FOR_CALL_MAP = 0;
        public const int FOR_OPERATIONS_MAP = 1;

        bool isOneWay;
        int whatFor;

		public MethodIndexer(bool isOneWay, int whatFor) { 
            Logger.log("methodIndexer: createIndexer  oneway "+isOneWay);
            this.isOneWay = isOneWay;
            this.whatFor = whatFor;
        }

        public int getIndexforMethod(int indexLoop, int counterOneWay) {
            if (isOneWay) {
                return getIndexForOneWay(whatFor,indexLoop, counterOneWay);
            }else { 
                return getIndexforTwoWay(whatFor,indexLoop);
            }
        }

        /// <summary>
        /// whatFor plays no part here, because a two-way index is the same for both maps.
        /// </summary>
        private int getIndexforTwoWay(int whatFor, int indexLoop) {
            Logger.log("methodIndexer: return index ( two way from indexer ) = "+indexLoop);
            return indexLoop;
        }

        private int getIndexForOneWay(int whatFor, int indexLoop, int counterOneWay) {
            if (whatFor == MethodIndexer.FOR_OPERATIONS_MAP) { 
                // Counted like the call map: the third one-way method, counter 2, is 2 + 91 = 93.
                int ret = counterOneWay+PropertiesConstants.SHIFT_ONE_WAY_OPERATIONS;
                Logger.log("methodIndexer: return index ( one way operation map from indexer ) = " + ret +" indexLoop "+indexLoop+"  counterOW "+counterOneWay);
                return ret;
            }
            // Example: the first one-way method, counter 0, gets 0 + 100 = 100 in the call map.
            int ret2 = PropertiesConstants.SHIFT_ONE_WAY + counterOneWay;
            Logger.log("methodIndexer: return index ( one way call map from indexer ) = "+ret2+" indexLoop "+indexLoop+"  counterOW "+counterOneWay);
            return ret2;
        }
    }
}
