/*
 * Loads routes, pipeline segments and tanks for one material kind from the database in the
 * constructor, then checks events against those in-memory maps. Route rows arrive ordered by route
 * ID and are grouped into Route objects, each holding its segment IDs. Pipelines come first from
 * the route join, then from a second query that adds segments used by no route. All keys are
 * stored upper-cased. The validation methods only read the maps, and most of them index directly,
 * so an unknown route, tank or segment there throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace ExcelIntegrationUtilities.PublicResources
{
    public class PLValidator
    {
        /// <summary>
        /// Routes keyed by upper-cased route ID; each holds its head and tail location values and
        /// its segment IDs in query order.
        /// </summary>
        Dictionary<string, Route> m_routes;
        /// <summary>
        /// Upper-cased tank ID mapped to the tank's LOCATION_XSEQ value.
        /// </summary>
        Dictionary<string, int> m_tanks;

        /// <summary>
        /// Pipeline segments keyed by upper-cased ID, filled from both queries with each ID stored
        /// once.
        /// </summary>
        Dictionary<string, Pipeline> m_pipelines;

        /// <summary>
        /// Both loads catch their own exceptions, so construction still succeeds when the database
        /// fails; the maps are then empty or partly filled.
        /// </summary>
        public PLValidator( bool isCrude , DataBaseProcessor dbProcessor)
        {
            GetRouteData(isCrude,dbProcessor);
            GetTanksData(isCrude, dbProcessor);
        }

        void GetRouteData(bool isCrude, DataBaseProcessor dbProcessor)
        {
            // The maps are created before the try block, so they exist even when a query throws.
            m_routes = new Dictionary<string, Route>();
            m_pipelines = new Dictionary<string, Pipeline>();
            try
            {
                // isCrude picks MATERIAL_TYPE 0, otherwise 1. ORDER BY ROUTES.ID keeps each
                // route's rows together, which the grouping loop below relies on: if a route's
                // rows were split, Add would be hit a second time for that ID and throw.
                var query = string.Format(@"SELECT ROUTES.ID as ROUTEID, PIPELINES_SEGMENTS.ID as PIPELINEID,
                    ROUTES.HEAD_LOCATION_XSEQ, ROUTES.TAIL_LOCATION_XSEQ, 
                    PIPELINES_SEGMENTS.REVERSIBLE,  PIPELINES_SEGMENTS.HEAD_LOCATION_XSEQ as PL_HEAD,  PIPELINES_SEGMENTS.TAIL_LOCATION_XSEQ as PL_DEST
                    FROM ROUTES INNER JOIN (PIPELINES_SEGMENTS INNER JOIN ROUTE_PLS ON PIPELINES_SEGMENTS.X_SEQ = ROUTE_PLS.PL_XSEQ) ON ROUTES.X_SEQ = ROUTE_PLS.ROUTE_XSEQ
                    where  PIPELINES_SEGMENTS.MATERIAL_TYPE = {0} 
                    order by ROUTES.ID", isCrude ? "0" : "1");

                var dt = dbProcessor.LoadDataFromDB("ROUTE_PLS", query);

                string routeID = string.Empty;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Compares the upper-cased column value against the upper-cased ID held.
                    if (dt.Rows[i][0].ToString().ToUpper() != routeID)
                    {
                        // A new route ID starts a new Route; head and tail are taken from its
                        // first row, since they repeat on every row of that route.
                        routeID = dt.Rows[i]["ROUTEID"].ToString().ToUpper();
                        m_routes.Add(routeID, new Route()
                        {
                            ID = routeID,
                            HeadLocation = Convert.ToInt32(dt.Rows[i]["HEAD_LOCATION_XSEQ"]),
                            TailLocation = Convert.ToInt32(dt.Rows[i]["TAIL_LOCATION_XSEQ"])
                        });
                    }

                    var pipelineID = dt.Rows[i]["PIPELINEID"].ToString().ToUpper();

                    // Every row appends its segment to the current route, including the row that
                    // created the route.
                    m_routes[routeID].Segments.Add(pipelineID);
                    // A segment shared by several routes is stored once, with the values from the
                    // first row that names it.
                    if (!m_pipelines.ContainsKey(pipelineID))
                    {
                        m_pipelines.Add(pipelineID, new Pipeline() {ID = pipelineID, HeadLocation = Convert.ToInt32(dt.Rows[i]["PL_HEAD"]), TailLocation = Convert.ToInt32(dt.Rows[i]["PL_DEST"]), Reversiable = Convert.ToBoolean(dt.Rows[i]["REVERSIBLE"])});
                    }
                }
                //Get pl, if pl not in route table
                dt = dbProcessor.LoadDataFromDB("PIPELINES_SEGMENTS", string.Format(@"SELECT ID, HEAD_LOCATION_XSEQ, TAIL_LOCATION_XSEQ, REVERSIBLE
                   from PIPELINES_SEGMENTS where MATERIAL_TYPE = {0} ", isCrude ? "0" : "1"));
                // Adds segments of the same material type that no route uses; segments already
                // loaded keep their first values.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var pipelineID = dt.Rows[i]["ID"].ToString().ToUpper();
                    if (!m_pipelines.ContainsKey(pipelineID))
                    {
                        m_pipelines.Add(pipelineID, new Pipeline() {ID = pipelineID, HeadLocation = Convert.ToInt32(dt.Rows[i]["HEAD_LOCATION_XSEQ"]), TailLocation = Convert.ToInt32(dt.Rows[i]["TAIL_LOCATION_XSEQ"]), Reversiable = Convert.ToBoolean(dt.Rows[i]["REVERSIBLE"])});
                    }
                }
            }
            catch (Exception e)
            {
                // A failure is only traced, and rows read before it stay in the maps.
                Trace.WriteLine(e.ToString());
            }
        }

        void GetTanksData(bool isCrude, DataBaseProcessor dbProcessor)
        {
            m_tanks = new Dictionary<string, int>();
            try
            {
                // isCrude selects TYPE 'CRUDE', otherwise 'PROCESS'.
                var query = string.Format(@"SELECT ID, LOCATION_XSEQ FROM TANKS where TYPE = '{0}'" , isCrude ? "CRUDE":"PROCESS" );
                var dt = dbProcessor.LoadDataFromDB("TANKS", query);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Column 0 is ID and column 1 is LOCATION_XSEQ; a repeated ID makes Add throw,
                    // which ends the load at that row.
                    m_tanks.Add(dt.Rows[i][0].ToString().ToUpper(), Convert.ToInt32(dt.Rows[i][1]));
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
        }

        //Validation methods
        public bool ValidateRoute(EventItem eventItem)
        {
            // Only the event's route is upper-cased here, which works because the keys were
            // upper-cased at load.
            return m_routes.Keys.Contains(eventItem.Route.ToUpper());
        }

        /// <summary>
        /// Each listed source tank, and the single Source tank if one is set, must sit at the
        /// route's head location or have location value 1. Example: with route head 12, a tank at
        /// 12 or 1 passes, while a tank at 15 fails and is reported.
        /// </summary>
        public bool ValidateEventSoures(EventItem eventItem, out string invalidTank)
        {
            invalidTank = string.Empty;
            int locationXSeq = m_routes[eventItem.Route.ToUpper()].HeadLocation;
            foreach (EventSubItem item in eventItem.Sources)
            {
                var tankId = item.Tag.ToUpper();
                int curLocationXSeq = m_tanks[tankId];
                if (curLocationXSeq != 1 && curLocationXSeq != locationXSeq)
                {
                    invalidTank = item.Tag;
                    return false;
                }
            }

            if (!string.IsNullOrWhiteSpace(eventItem.Source))
            {
                var tankId = eventItem.Source.ToUpper();
                int curLocationXSeq = m_tanks[tankId];
                if (curLocationXSeq != 1 && curLocationXSeq != locationXSeq)
                {
                    // The single source is reported upper-cased, while list items report their Tag
                    // as given.
                    invalidTank = tankId;
                    return false;
                }
            }

            return true;
        }

        public bool ValidateEventDests(EventItem eventItem , out string invalidTank)
        {
            invalidTank = string.Empty;
            // Returns true without any check when the event has no sources.
            if (eventItem.Sources.Count == 0)
                return true;
            // Destinations are checked against the route's tail location, with the same pass rule
            // for location value 1.
            int locationXSeq = m_routes[eventItem.Route.ToUpper()].TailLocation;
            foreach (EventSubItem item in eventItem.Destinations)
            {
                var tankId = item.Tag.ToUpper();
                int curLocationXSeq = m_tanks[tankId];
                if (curLocationXSeq != 1 && curLocationXSeq != locationXSeq)
                {
                    invalidTank = item.Tag;
                    return false;
                }
            }
            return true;
        }

        public bool ValidateEventDisplacementSegment(EventItem eventItem)
        {
            return m_pipelines.ContainsKey(eventItem.DisplacementSegment);
        }

        /// <summary>
        /// Route and segment keys are upper-cased before lookup, matching the stored keys.
        /// </summary>
        public bool ValidateEventDisplacementSegmentLocation(EventItem eventItem)
        {           
            //get route 
            if (m_routes[eventItem.Route.ToUpper()].HeadLocation == m_pipelines[eventItem.DisplacementSegment.ToUpper()].HeadLocation)
                return true;
            // A reversible segment also passes when its tail sits at the route's head. Example:
            // route head 5 and segment head 9, tail 5 gives true if reversible and false
            // otherwise.
            if (m_pipelines[eventItem.DisplacementSegment.ToUpper()].Reversiable == true && m_routes[eventItem.Route.ToUpper()].HeadLocation == m_pipelines[eventItem.DisplacementSegment.ToUpper()].TailLocation)
                return true;

            return false ;
        }

        public bool IsSegmentPartOfRoute(EventItem eventItem)
        {
            // Requires the route to exist; the segment ID is upper-cased to match the stored list.
            return  m_routes[eventItem.Route.ToUpper()].Segments.Contains(eventItem.DisplacementSegment.ToUpper());            
        }

        public bool ValidateEventDisplacementTank(EventItem eventItem)
        {
            return m_tanks.ContainsKey(eventItem.DisplacementTank);
        }

        public bool ValidateEventDisplacementTankLocation(EventItem eventItem)
        {
            // A tank with location value 1 passes regardless of segment or route.
            if (m_tanks[eventItem.DisplacementTank.ToUpper()] == 1)
                return true;
            //get pl
            int pDestXseq = m_pipelines[eventItem.DisplacementSegment.ToUpper()].TailLocation;
            // The tank must sit at the segment's end away from the route head: the tail if the
            // segment's head matches the route head, otherwise the head. Example: a segment with
            // head 4 and tail 8 needs the tank at 8 for route head 4, and at 4 for route head 8.
            if (m_routes[eventItem.Route.ToUpper()].HeadLocation != m_pipelines[eventItem.DisplacementSegment.ToUpper()].HeadLocation)
                pDestXseq = m_pipelines[eventItem.DisplacementSegment.ToUpper()].HeadLocation;

            if (m_tanks[eventItem.DisplacementTank.ToUpper()] == pDestXseq)
                return true;

            return false;
        }

        /// <summary>
        /// total and expectedTotal stay 0 whenever an early case returns true.
        /// </summary>
        public bool ValidatePLEventDestTotal(EventItem eventItem, out double total, out double expectedTotal)
        {
            total = 0;
            expectedTotal = 0;
            //空中已验证
            if (eventItem.Destinations.Count == 0 && eventItem.Type == (int)EventType.eEntPipeline)
                return true;

            //单个空中已验证
            if (eventItem.Destinations.Count == 1)
                return true;

            // Batch and linehaul events skip the sum check when any destination value is zero;
            // eEntPipeline and eExitPipeline events skip it only when every value is zero.
            if (eventItem.Type == (int)EventType.eEntPipelineBatch || eventItem.Type == (int)EventType.eEntPipelineLinehaul)
            {
                if(eventItem.Destinations.FirstOrDefault(p=>p.Val == 0) != null)
                    return true;
            }
            else if (eventItem.Type == (int)EventType.eEntPipeline || eventItem.Type == (int)EventType.eExitPipeline)
            {
                if (eventItem.Destinations.FirstOrDefault(p => p.Val != 0) == null)
                    return true;
            }    

            total = eventItem.Destinations.Sum(p => p.Val);
            //已经验证是空中排量
            expectedTotal = eventItem.Quantity;

            // For linehaul and exit events with a positive MaxForwardRate, the expected total is
            // capped at that rate times the duration in days. Example: Quantity 300 over 3 days is
            // 100 per day, so MaxForwardRate 80 gives expectedTotal 240.
            if (eventItem.Type == (int)EventType.eEntPipelineLinehaul || eventItem.Type == (int)EventType.eExitPipeline)
            {
                if (eventItem.MaxForwardRate > 0)
                {
                    double rate = eventItem.Quantity / (eventItem.Stop - eventItem.Start).TotalDays;

                    if (eventItem.MaxForwardRate < rate)
                    {
                        expectedTotal = eventItem.MaxForwardRate * (eventItem.Stop - eventItem.Start).TotalDays;
                    }
                }
            }
            // Exact double equality, so any rounding difference between the summed values and
            // expectedTotal gives false.
            if (total == expectedTotal)
            {
                return true;
            }

            return false;
        }                
    }

    /// <summary>
    /// Shared ID plus head and tail location values read from the XSEQ columns.
    /// </summary>
    public class HeadAndTailObj
    {
        public string ID { get; set; }
        public int HeadLocation { get; set; }
        public int TailLocation { get; set; }
    }

    public class Route : HeadAndTailObj
    {         
        public Route()
        {
            // Segments is set once here and has a private setter, so callers add to this list
            // rather than replace it.
            Segments = new List<string>();
        }

        public List<String> Segments { get; private set; }
    }

    public class Pipeline : HeadAndTailObj
    {         
        /// <summary>
        /// Read from the REVERSIBLE column; it lets ValidateEventDisplacementSegmentLocation accept
        /// a segment whose tail matches the route head.
        /// </summary>
        public bool Reversiable { get; set; }
    }
}
