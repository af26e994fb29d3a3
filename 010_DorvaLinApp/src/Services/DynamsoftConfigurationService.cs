/*
 * Holds three JSON parameter templates that differ only in the ColourMode of the normalizer
 * settings. In each one, image parameter IP-1 points to normalizer NP-1 by name, and NP-1 carries
 * the colour mode. Callers pick whichever string matches the wanted output. The fields are public
 * static and not readonly, so any code can reassign them.
 */
namespace DorvaLin.App.Services
{
    public class DynamsoftConfigurationService
    {
        public DynamsoftConfigurationService()
        {
        }

        /// <summary>
        /// Colour output: NP-1 uses ICM_COLOUR. Keep the IP-1 to NP-1 name link intact if you edit
        /// it.
        /// </summary>
        public static string ColorMode = @"{
            ""GlobalParameter"":{
                ""Name"":""GP""
            },
            ""ImageParameterArray"":[
                {
                    ""Name"":""IP-1"",
                    ""NormalizerParameterName"":""NP-1""
                }
            ],
            ""NormalizerParameterArray"":[
                {
                    ""Name"":""NP-1"",
                    ""ColourMode"": ""ICM_COLOUR"" 
                }
            ]
        }";

        /// <summary>
        /// Same template with ICM_BINARY, for black-and-white output.
        /// </summary>
        public static string BinaryMode = @"{
            ""GlobalParameter"":{
                ""Name"":""GP""
            },
            ""ImageParameterArray"":[
                {
                    ""Name"":""IP-1"",
                    ""NormalizerParameterName"":""NP-1""
                }
            ],
            ""NormalizerParameterArray"":[
                {
                    ""Name"":""NP-1"",
                    ""ColourMode"": ""ICM_BINARY"" 
                }
            ]
        }";

        /// <summary>
        /// Same template with ICM_GRAYSCALE.
        /// </summary>
        public static string GrayscaleMode = @"{
            ""GlobalParameter"":{
                ""Name"":""GP""
            },
            ""ImageParameterArray"":[
                {
                    ""Name"":""IP-1"",
                    ""NormalizerParameterName"":""NP-1""
                }
            ],
            ""NormalizerParameterArray"":[
                {
                    ""Name"":""NP-1"",
                    ""ColourMode"": ""ICM_GRAYSCALE"" 
                }
            ]
        }";
    }
}
