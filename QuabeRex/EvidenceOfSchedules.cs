using System;
using System.Collections.Generic;

namespace QuabeRex
{
    /// <summary>
    /// The registered schedules. An ID fits one byte for the ECOBOX, and 0 stays reserved.
    /// </summary>
    [Serializable]
    public class EvidenceOfSchedules
    {
        private List<Schedule> listOfRegisteredScheduled = new List<Schedule>();

        public List<Schedule> ListOfRegisteredScheduled
        {
            get
            {
                return listOfRegisteredScheduled;
            }
        }

        // The IDs 1 to 255 that no registered schedule uses yet.
        public List<int> getAvailableSchedulesIDs()
        {
            List<int> availableIDs = new List<int>();
            for (int id = 1; id <= 255; id++)
            {
                if (!listOfRegisteredScheduled.Exists(schedule => schedule.ScheduleId == id))
                    availableIDs.Add(id);
            }
            return availableIDs;
        }
    }
}
