namespace BelneLia.LanroVex.Localization
{
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Entry {0} not found.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3830 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3830", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry {0} does not exist..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3831 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3831", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not running on LanroVex..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3832 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3832", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MultipleReferences change is not implemented..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3833 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3833", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no input row..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3834 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3834", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There&apos;s no input row for index {0}..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3835 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3835", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This input row does not allow the number of elements.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3836 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3836", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The block section {0} doesn&apos;t exist..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3837 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3837", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to set the value {0}.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3838 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3838", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set value is not supported with the source option {0}..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3839 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3839", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object {0} being created.
        /// </summary>
        public static string FILEPNUM_930_Prompt_384 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_384", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of parameter sections {0} are incompatible with the number of input rows by the specification {1}.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3840 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3840", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter section number {0} does not exists..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3841 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3841", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to retrieve data from the engine while browsing the aggregation..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3842 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3842", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not find result table for Set Up Sensitivity object {0}. Check that SenSetup is initialized..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3843 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3843", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal error: Unable to get result table for the engine..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3844 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3844", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The current project is null.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3845 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3845", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The simulation engine has no brief data..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3846 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3846", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not create column with name {0}..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3847 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3847", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The result for sets found in the simulation engine is not aggregated with a table label..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3848 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3848", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The aggregation could not be created because there isn&apos;t any collection in the simulation engine..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3849 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3849", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object {0} being accessed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_385 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_385", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Carteasian product could not be created..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3850 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3850", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of variables is {0} greater than the supported number of variables {1}..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3851 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3851", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to set the left side labels..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3852 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3852", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to set the left side labels.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3853 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3853", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}-{1} is an invalid column range..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3854 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3854", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID for column label {0} is invalid..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3855 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3855", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The aggregation collection is locked..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3856 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3856", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The aggregation has no columns..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3857 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3857", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to retrieve column label.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3858 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3858", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not get the column normal value..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3859 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3859", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object {0} being deleted.
        /// </summary>
        public static string FILEPNUM_930_Prompt_386 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_386", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open the sheet from the simulation engine..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3860 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3860", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currently this function is able to restore only the variable range branches..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3861 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3861", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not get the function name..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3862 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3862", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not get the function arguments..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3863 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3863", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The variable {0} is not vary able in the simulation engine..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3865 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3865", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variables to byte array could not be converted..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3866 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3866", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot add vary columns after heater out stream column inserted..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3867 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3867", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A Fortran variable can be specified only inside a Fortran sub block..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3868 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3868", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can specify only one Fortran variable..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3869 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3869", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieve failed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_387 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_387", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot use Fortran variable to vary one dimensional array..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3870 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3870", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred when retrieving the simulation variable..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3871 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3871", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error has occurred while reading the vary string..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3872 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3872", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is an error to specify the name of a transformed generic variable in the vary command..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3873 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3873", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Snapshot restore failed..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3874 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3874", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The variable being retrieved is a Fortran variable..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3875 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3875", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is not in array..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3876 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3876", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}{1} is invalid..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3877 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3877", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}{1} does not exist, row of port not created..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3878 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3878", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to column {0} is out of range {1}..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3879 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3879", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object {0} being printed {1}.
        /// </summary>
        public static string FILEPNUM_930_Prompt_388 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_388", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of studies greater than {0}..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3880 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3880", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot insert into a read-only row..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3881 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3881", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to insert the row..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3882 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3882", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select failed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3883 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3883", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration failed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3884 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3884", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fortran variable is not supported.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3885 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3885", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inline fortran cannot be specified for variables..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3886 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3886", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shortcut specification not allowed..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3887 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3887", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No column found..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3888 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3888", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The support for fractions range table sheet is not implemented..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3889 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3889", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object {0} is being acessed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_389 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_389", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence limit must be between 1 and 99..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3890 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3890", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User transform file not specified..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3891 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3891", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence limit cannot be retrieved..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3892 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3892", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An invalid message queue name was specified..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3893 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3893", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An invalid message queue specified..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3894 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3894", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Fortran modification transformation class wasn&apos;t initialized with the correct validation class. The validation class should be &quot;FortranSubstitutionValidation&quot;..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3895 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3895", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must specify only one path in the FortranModificationTransformation class..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3896 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3896", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No elements found in this range..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3897 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3897", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start is greater than end for range..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3898 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3898", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incrementation cannot be zero for ranges..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3899 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3899", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object {0} being aggregated.
        /// </summary>
        public static string FILEPNUM_930_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trying to access the engine handle before a run..
        /// </summary>
        public static string FILEPNUM_930_Prompt_390 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_390", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A restart should be done twice without retrieving an engine..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3900 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3900", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation is not supported for an empty vary..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3901 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3901", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation is not supported for an empty equation..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3902 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3902", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spec column cannot be inserted in a design spec ranged across multiple fortran file transformations..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3903 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3903", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block  can be specified only for local range and not for index ranges..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3904 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3904", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of elements to be modified and the number of values differ..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3905 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3905", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid number of sections in the study..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3906 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3906", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alias is not defined for index.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3907 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3907", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of indexed variables greater than {0} not supported..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3908 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3908", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieval of the index values failed..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3909 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3909", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to set failed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_391 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_391", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to possible lost connection to the DC simulation engine caused by an Admin Timeout..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3910 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3910", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primitive transformation is not supported..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3911 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3911", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transform causes index variable overlaps..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3912 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3912", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to remove the index..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3913 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3913", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The simulation engine has no results..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3914 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3914", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The search range cannot be retrieved..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3915 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3915", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search method cannot be retrieved..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3916 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3916", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Snapshot cannot be converted to measurement spec .
        /// </summary>
        public static string FILEPNUM_930_Prompt_3917 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3917", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is not an error for result of set spec. You can ignore this (not supported function)..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3918 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3918", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DSTWU{0}: column number{1} is incorrect..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3919 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3919", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error while restoring {0}. This could be because the snapshot has been invalidated by an error during the initial run..
        /// </summary>
        public static string FILEPNUM_930_Prompt_392 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_392", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label name exceeds the maximum limit of {0} characters..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3920 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3920", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The row element label wasn&apos;t loaded with exception handling anoted to SetRowLabels. Static method exception handling will be supported inside Localizations.XML in a later release. Exception rethrown further..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3921 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3921", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation engine  is locked, a read-only operation has been requested..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3922 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3922", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation engine  is locked, a write operation has been requested..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3923 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3923", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation engine {0}, visibility becomes an invalid entry..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3924 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3924", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation engine {0}, modification of read-only attribute required to update entry..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3925 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3925", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}, retrieval of access mode failed..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3926 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3926", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}, an invalid name was specified for setting index label..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3927 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3927", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is locked, a write operation has been requested..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3928 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3928", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}, cannot retrieve lock properties..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3929 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3929", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object {0} being accused.
        /// </summary>
        public static string FILEPNUM_930_Prompt_393 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_393", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}, Etable layout failed..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3930 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3930", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}, Etable display failed..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3931 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3931", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation engine {0}, an invalid value {1} provided to the {2}..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3932 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3932", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} parameter, ignored when in output name, Etable is deleted.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3933 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3933", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation engine {0}, an empty label provided to OutLabel; deleting OutLabel..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3934 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3934", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} can be created with a method ite3, enable3; set the desired method and retry..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3935 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3935", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation engine {0}, an invalid value  provided to describe a continuation (...) line, resetting to a blank value..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3936 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3936", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An exception occurred in the simulation engine..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3937 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3937", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation engine returned an invalid value for the sequence: {0}..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3938 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3938", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation engine returned an invalid value for the variable: {0}..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3939 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3939", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object {0} being modified.
        /// </summary>
        public static string FILEPNUM_930_Prompt_394 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_394", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Option cannot be specified for gap branches..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3940 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3940", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index variable {0} cannot be set..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3941 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3941", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable {0} cannot be indexed..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3942 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3942", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An invalid postrun command was entered, entry has been ignored..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3943 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3943", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Needed column type {0} is not supported in the schema..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3944 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3944", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error occured when shifting the columns..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3945 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3945", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of rows exceeds the maximum limit of {0} characters..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3946 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3946", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of columns exceeds the maximum limit of {0} characters..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3947 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3947", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of row ranges exceeds the maximum limit of {0} characters..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3948 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3948", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of column ranges exceeds the maximum limit of {0} characters..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3949 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3949", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial value is not set.
        /// </summary>
        public static string FILEPNUM_930_Prompt_395 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_395", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver setZIntepVar failed..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3950 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3950", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver ClearZIntepVar failed..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3951 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3951", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interpolation parameter cannot be updated to null.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3952 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3952", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver setRealVar failed..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3953 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3953", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver ClearRealVar failed..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3954 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3954", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column index range is empty..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3955 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3955", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no columns in order of calculation..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3956 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3956", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable is greater than total number of variables in collection..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3957 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3957", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable must be positive..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3958 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3958", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transform does not allow variable ranges.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3959 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3959", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object {0} is being opened.
        /// </summary>
        public static string FILEPNUM_930_Prompt_396 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_396", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The named entry is not in a study block.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3960 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3960", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inline spec fortran cannot be set with spec option stream results or retrieval option Fortran variable simultaneously.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3961 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3961", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inline vary fortran cannot be set with spec option tear stream results or retrieval option Fortran variable simultaneously.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3962 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3962", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Fortran source must be set as one of the sequential options..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3963 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3963", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3964 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3964", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot restore the valid range..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3965 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3965", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot restore the actual range..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3966 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3966", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At least two ranges are required to restore the valid range..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3967 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3967", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot add branch range, Fortran object does not supppert Migration..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3968 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3968", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The cross product variables must of type variable ranges..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3969 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3969", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object {0} is being closed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_397 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_397", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable transform name could not be created..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3970 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3970", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Matrix name could not be created..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3971 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3971", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cross product not specified for the row or column no=..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3972 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3972", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The loop does not have the specified number of steps.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3973 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3973", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of columns in the calculator block exceeds the maximum limit of {0} characters..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3974 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3974", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy transform could not be created..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3975 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3975", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occured when aggregating the study to the engine..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3976 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3976", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FOr the empty transform  stage {0} is invalid..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3977 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3977", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For an empty transform NSTAGE must range between {0} and {1}..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3978 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3978", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step {0} value is invalid..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3979 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3979", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object {0} being printed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_398 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_398", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name {0} is not valid.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3980 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3980", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name {0} cannot set to a multiple reference..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3981 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3981", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation engine is in fatal error..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3982 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3982", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to insert the entry with the requested name..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3983 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3983", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to file {0}: column number{1} is incorrect..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3984 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3984", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Context specified is invalid.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3985 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3985", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generic category type is not implemented..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3986 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3986", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification is not found..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3987 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3987", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification cannot be inserted..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3988 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3988", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification cannot be retrieved..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3989 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3989", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object {0} is being removed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_399 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_399", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method column cannot be inserted..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3990 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3990", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method cannot be retrieved..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3991 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3991", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are untransformed and transformed index variables in the same format.
        /// </summary>
        public static string FILEPNUM_930_Prompt_3992 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3992", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block cannot be specified for transformed index variables..
        /// </summary>
        public static string FILEPNUM_930_Prompt_3993 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_3993", resourceCulture);
            }
        }
    }
}
