namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_16_Prompt_4052 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4052", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4053 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4053", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4054 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4054", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4055 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4055", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4056 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4056", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4057 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4057", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4058 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4058", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4059 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4059", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_406 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_406", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4060 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4060", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4061 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4061", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4062 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4062", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4063 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4063", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4064 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4064", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4065 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4065", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4066 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4066", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4067 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4067", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4068 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4068", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4069 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4069", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_407 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_407", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4070 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4070", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4071 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4071", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4072 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4072", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4073 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4073", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4074 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4074", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4075 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4075", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4076 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4076", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4077 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4077", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4078 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4078", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4079 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4079", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_408 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_408", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4080 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4080", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4081 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4081", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4082 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4082", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4083 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4083", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4084 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4084", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4085 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4085", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4086 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4086", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4087 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4087", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4088 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4088", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4089 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4089", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_409 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_409", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4090 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4090", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4091 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4091", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4092 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4092", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4093 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4093", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4094 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4094", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4095 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4095", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4096 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4096", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4097 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4097", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4099 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4099", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_410 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_410", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4100 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4101 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4102 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4103 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4104 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4105 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4106 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4107 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4108 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4109 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_411 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_411", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4110 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4111 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4112 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4113 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4114 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4115 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4116 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4117 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4118 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4119 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_412 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_412", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4120 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4121 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4122 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4123 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4124 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4125 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4126 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4127 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4128 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4129 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_413 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_413", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4130 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4131 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4132 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4133 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4134 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4135 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4136 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4137 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4138 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4139 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_414 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_414", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4140 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4141 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4142 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4143 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4144 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4145 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4146 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4147 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4148 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4149 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_415 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_415", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4150 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4151 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4152 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4153 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4154 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4155 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4156 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4157 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4158 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4159 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4159", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_416 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_416", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4160 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4161 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4162 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4163 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4164 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4165 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4166 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4167 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4168 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4169 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_417 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_417", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4170 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4171 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4172 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4173 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4174 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4175 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4176 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4178 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4179 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4180 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4181 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4182 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4183 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4184 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4185 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4186 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4187 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4188 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4189 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_419 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_419", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4190 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4191 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4192 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4193 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4194 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4195 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4196 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4197 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4198 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4199 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4199", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_420 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_420", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4200 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4201 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4202 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4203 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4204 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4206 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4207 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4207", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4208 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4209 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4209", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_421 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_421", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4210 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4210", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4211 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4211", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4212 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4212", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4213 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4213", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4214 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4214", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4215 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4215", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4216 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4216", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_4217 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_4217", resourceCulture);
            }
        }
    }
}
