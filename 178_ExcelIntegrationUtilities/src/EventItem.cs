using System;
using System.Collections.Generic;
using System.Linq;

namespace ExcelIntegrationUtilities
{
    /// <summary>
    /// This class defines a single item of a schedule event.  Each item represents one row in
    /// an event worksheet.
    /// </summary>
    public class EventItem
    {
        #region Private declarations

        /// <summary>
        /// Contained destination tanks with quantity
        /// array variable
        /// </summary>
        private List<EventSubItem> m_destinations;

        /// <summary>
        /// Contained source properties with value
        /// array variable
        /// </summary>
        private List<EventSubItem> m_properties;

        /// <summary>
        /// Contained source properties with value
        /// array variable
        /// </summary>
        private List<EventSubItem> m_sources;
        #endregion

        #region Public Interface

        /// <summary>
        /// The MovementID specified for this event element
        /// Property
        /// </summary>
        public string MovementId { get; private set; }

        /// <summary>
        /// Optional user-defined key used to link events between different event boards or schedule events config
        /// Property
        /// </summary>
        public int ApplicationId { get; private set; }

        /// <summary>
        /// The type of the event
        /// Property
        /// </summary>
        public string Product { get; set; }

        /// <summary>
        /// The batch to be tagged with the event
        /// Property
        /// </summary>
        public string Batch { get; set; }

        /// <summary>
        /// User comments for this scheduled event
        /// Property
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// User description for this scheduled event
        /// Property
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The type of the event in string
        /// Property
        /// </summary>
        public string TypeString { get; set; }

        /// <summary>
        /// The type of the event
        /// Property
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// The total quantity of this event, if known   
        /// Property
        /// </summary>
        public double Quantity { get; private set; }

        /// <summary>
        /// The start time of this event 
        /// </summary>
        public DateTime Start { get; private set; }

        /// <summary>
        /// The end time of this event 
        /// </summary>
        public DateTime Stop { get; private set; }

        /// <summary>
        /// The means this movement will be shipped/received 
        /// Property
        /// </summary>
        public string ShipVia { get; set; }

        /// <summary>
        /// The name of the pipeline/marine route used for receipt from pipeline/movement events.  
        /// Property
        /// </summary>
        public string Route { get; set; }

        /// <summary>
        /// The source tank for receipt from tank event (no pipeline)
        /// Property
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// Optional field to use as cargo label in shipment dispatch
        /// Property
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Optional field to use to specify preperation time in shipment dispatch
        /// Property
        /// </summary>
        public float Prep { get; set; }

        /// <summary>
        /// Optional field to use to specify after time in shipment dispatch
        /// Property
        /// </summary>
        public float Post { get; set; }

        /// <summary>
        /// This should be specified to indicate which event that this event is depended upon.  
        /// </summary>
        public int Dependent { get; set; }

        /// <summary>
        /// This should be specified to indicate which product segment to be displaced. 
        /// </summary>
        public string DisplacementSegment { get; set; }

        /// <summary>
        /// This should be specified to indicate cut point of the displaced segment.
        /// </summary>
        public string DisplacementTank { get; set; }

        /// <summary>
        /// The maximum rate that the receipt can support.  Only effective for RECEIPT FROM PIPELINE.
        /// </summary>
        public double MaxForwardRate { get; set; }

        /// <summary>
        /// Destination Tanks
        /// </summary>
        public List<EventSubItem> Destinations { get { return m_destinations; } }

        /// <summary>
        /// Properties
        /// </summary>
        public List<EventSubItem> Properties { get { return m_properties; } }

        /// <summary>
        /// Sources
        /// </summary>
        public List<EventSubItem> Sources { get { return m_sources; } }

        /// <summary>
        /// Normailized the Properties depending on their inter-relationship
        /// </summary>
        /// <param name="compostitionType">Composition Type</param>
        /// <param name="rateUnit">Rate Unit. It may be any Rate Unit in PIMS, 
        /// but only per-day and per-hour rates have meaning to normalization.
        /// For other, the data will be keep as it read from excel sheet.</param>
        public void NormalizePropertiesToPercent(string compostitionType, string rateUnit)
        {
            //Normalization on temple of volume
            if (compostitionType == "Q")
            {
                // Volume basis: each value is divided by the event quantity, so 50 of a quantity
                // of 200 gives 0.25. A zero quantity gives Infinity or NaN.
                foreach (EventSubItem p in m_properties)
                {
                    p.Val = p.Val / Quantity;
                }
            }
            else if (compostitionType == "R")
            {
                // Normalization on temple of rate.
                double days = (Stop - Start).TotalDays;
                // Rate basis: the rate is turned into a total over the event span and then divided
                // by quantity. At 10/d over 2 days with quantity 40, the result is 0.5.
                foreach (EventSubItem p in m_properties)
                {
                    if (rateUnit.EndsWith("/d", System.StringComparison.OrdinalIgnoreCase))
                    {
                        p.Val = p.Val * days / Quantity;
                    }
                    else if (rateUnit.EndsWith("/hr", System.StringComparison.OrdinalIgnoreCase))
                    {
                        // An hourly rate is multiplied by 24 to convert days to hours.
                        p.Val = p.Val * days * 24 / Quantity;
                    }
                    else
                    {
                        // For any other rate unit, the property is left as
                        // read.
                        continue;
                    }
                }
            }
            else
            {
                // Normalization regardless volume or rate.
                double tot = m_properties.Sum(p => p.Val);
                foreach (EventSubItem p in m_properties)
                {
                    // Otherwise the values are scaled so they sum to 1, e.g. 1, 3 becomes 0.25,
                    // 0.75. If the total is zero or less, each value gets an equal share.
                    if (tot > 0.0)
                    {
                        p.Val = p.Val / tot;
                    }
                    else
                    {
                        p.Val = 1.0 / m_properties.Count;
                    }
                }
            }
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="movementId">MOVEMENT ID identifier</param>
        /// <param name="applicationId">Application ID</param>
        /// <param name="quantity">Volume</param>
        /// <param name="start">Start time</param>
        /// <param name="stop">Stop time</param>
        public EventItem(string movementId, int applicationId, double quantity, DateTime start, DateTime stop)
        {
            MovementId = movementId;
            ApplicationId = applicationId;
            Quantity = quantity;
            Start = start;
            Stop = stop;

            Product = string.Empty;
            Batch = string.Empty;
            Comment = string.Empty;
            Description = string.Empty;
            ShipVia = string.Empty;
            Route = string.Empty;
            Source = string.Empty;
            Label = string.Empty;
            Prep = 0F;
            Post = 0F;

            m_destinations = new List<EventSubItem>();
            m_properties = new List<EventSubItem>();
            m_sources = new List<EventSubItem>();
        }

        /// <summary>
        /// Set quantity
        /// </summary>
        /// <param name="quantity">Accumulated quantity</param>
        public void SetQuantity(double quantity)
        {
            Quantity = quantity;
        }

        /// <summary>
        /// Set start time
        /// </summary>
        /// <param name="start">Accumulated start time</param>
        public void SetStart(DateTime start)
        {
            Start = start;
        }

        /// <summary>
        /// Set stop time
        /// </summary>
        /// <param name="stop">Accumulated stop time</param>
        public void SetStop(DateTime stop)
        {
            Stop = stop;
        }

        /// <summary>
        /// Add destination
        /// </summary>
        /// <param name="dest">dest</param>
        /// <param name="value">value</param>
        public void AddDestination(string dest, double value)
        {
            // Duplicate destination tags are kept as separate entries.
            m_destinations.Add(new EventSubItem(dest, value));
        }

        /// <summary>
        /// Add Properties
        /// </summary>
        /// <param name="prop">prop</param>
        /// <param name="value">value</param>
        public void AddProperty(string prop, double value)
        {
            m_properties.Add(new EventSubItem(prop, value));
        }

        /// <summary>
        /// Transfer properties to sources
        /// </summary>
        public void TransferPropertiesToSourcs()
        {
            // The same EventSubItem objects are moved to the sources, so later property
            // normalization no longer reaches them.
            m_sources.AddRange(m_properties);
            this.m_properties.Clear();
        }
        #endregion
    }

    /// <summary>
    /// This class defines a tagged value of an event item: a destination tank,
    /// a property or a source.
    /// </summary>
    public class EventSubItem
    {
        #region Public Interface

        /// <summary>
        /// The destination tank tag or source stream property 
        /// </summary>
        public string Tag { get; private set; }

        /// <summary>
        /// The quantity of this event, if known   
        /// </summary>
        public double Val { get; set; }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="val"></param>
        public EventSubItem(string tag, double val)
        {
            Tag = tag;
            Val = val;
        }

        #endregion
    }
}
