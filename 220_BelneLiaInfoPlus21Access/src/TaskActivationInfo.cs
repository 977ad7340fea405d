namespace BelneLia.InfoPlus21.Access
{
    /// <summary>
    /// Holds information about an activated task.
    /// </summary>
    public class TaskActivationInfo
    {
        /// <summary>
        /// All members are plain mutable fields behind public setters, so an instance can be filled
        /// in after construction and carries no consistency rules between fields.
        /// </summary>
        private int m_taskRecordId;
        private int m_activatedRecordId;
        private int m_fieldTag;
        private int m_priority;
        private int m_activationCode;
        private sbyte m_COSTail;
        /// <summary>
        /// ErrorCode and ErrorMessage are independent: nothing here ties a non-zero code to a
        /// non-null message or the reverse.
        /// </summary>
        private int m_errorCode;
        private string m_error;
        
        /// <summary>
        /// ID of the task record that is activated.
        /// </summary>
        public int TaskRecordId
        {
            get
            {
                return this.m_taskRecordId;
            }
            
            set
            {
                this.m_taskRecordId = value;
            }
        }
        
        /// <summary>
        /// ID of the record that initiated the notification
        /// for the task record to be activated.
        /// </summary>
        public int ActivatedRecordId
        {
            get
            {
                return this.m_activatedRecordId;
            }
            
            set
            {
                this.m_activatedRecordId = value;
            }
        }
        
        /// <summary>
        /// Field tag of the record that initiated the notification
        /// for the task record to be activated.
        /// </summary>
        public int FieldTag
        {
            get
            {
                return this.m_fieldTag;
            }
            
            set
            {
                this.m_fieldTag = value;
            }
        }
        
        /// <summary>
        /// Priority number for the event.
        /// </summary>
        public int Priority
        {
            get
            {
                return this.m_priority;
            }
            
            set
            {
                this.m_priority = value;
            }
        }
        
        /// <summary>
        /// Activation code that indicates what action is being requested.
        /// </summary>
        public int ActivationCode
        {
            get
            {
                return this.m_activationCode;
            }
            
            set
            {
                this.m_activationCode = value;
            }
        }
        
        /// <summary>
        /// When this value is one, this information indicates that on a 
        /// change of status will be activated even though we are inactive. 
        /// It allows the tasks to deal with windback situations. 
        /// </summary>
        public sbyte COSTail
        {
            get
            {
                return this.m_COSTail;
            }
            
            set
            {
                this.m_COSTail = value;
            }
        }
        
        /// <summary>
        /// Error code, if any, indicating the problem encountered.
        /// </summary>
        public int ErrorCode
        {
            get
            {
                return this.m_errorCode;
            }
            
            set
            {
                this.m_errorCode = value;
            }
        }
        
        /// <summary>
        /// Error message, if any, description of the error that occurred.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return this.m_error;
            }
            
            set
            {
                this.m_error = value;
            }
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="taskRecordId">
        /// ID of the task record that is activated.
        /// </param>
        /// <param name="activatedRecordId">
        /// ID of the record that initiated the notification
        /// for the task record to be activated.
        /// </param>
        /// <param name="fieldTag">
        /// Field tag of the record that initiated the notification
        /// for the task record to be activated.
        /// </param>
        /// <param name="priority">
        /// Priority number for the event.
        /// </param>
        /// <param name="activationCode">
        /// Activation code that indicates what action is being requested.
        /// </param>
        /// <param name="cosTail">
        /// When this value is one, this information indicates that on a 
        /// change of status will be activated even though we are inactive. 
        /// </param>
        /// <param name="errorCode">
        /// Error code, if any, indicating the problem encountered.
        /// </param>
        /// <param name="error">
        /// Error message, if any, description of the error that occurred.
        /// </param>
        public TaskActivationInfo(
            int taskRecordId, 
            int activatedRecordId, 
            int fieldTag, 
            int priority, 
            int activationCode, 
            sbyte cosTail, 
            int errorCode, 
            string error)
        {
            // Each argument is copied straight into its field without validation, so negative IDs,
            // priorities or codes pass through unchanged and the string reference is kept rather
            // than copied.
            this.m_taskRecordId = taskRecordId;
            this.m_activatedRecordId = activatedRecordId;
            this.m_fieldTag = fieldTag;
            this.m_priority = priority;
            this.m_activationCode = activationCode;
            // The value is stored as given with no range check, so anything other than one is kept
            // as is; the "one" meaning described above is not enforced by this class.
            this.m_COSTail = cosTail;
            this.m_errorCode = errorCode;
            this.m_error = error;
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public TaskActivationInfo()
        {
            // Every field is reset to its type default here, so a default-constructed instance
            // reports error code zero and a null ErrorMessage; callers testing for an error must
            // allow for null rather than an empty string.
            m_taskRecordId = 0;
            m_activatedRecordId = 0;
            m_fieldTag = 0;
            m_priority = 0;
            m_activationCode = 0;
            m_COSTail = 0;
            m_errorCode = 0;
            m_error = null;
        }
    }
}
