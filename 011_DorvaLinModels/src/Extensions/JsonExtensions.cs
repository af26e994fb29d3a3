/*
 * Reflection helpers over Newtonsoft.Json contracts and JObject trees. Property lookups resolve a
 * JSON property name through a contract resolver, case-insensitively by default, and read its
 * value. GetRecursiveJsonProperty and GetPropertyType walk a path given as segments such as
 * "Loads[1]" and "Address", stepping into list items by index. InsertValue goes the other way: it
 * writes a value into a JObject at a dotted path, creating any missing objects, arrays and slots,
 * and uses getJValue to convert text to double or int first. Most steps log through
 * XDebug.WriteLine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.Utility;

namespace DorvaLin.Models.Extensions
{
    public static class JsonExtensions
    {
        /// <summary>
        /// Resolver used when callers pass none. It is created once from a default JsonSerializer,
        /// so names follow JsonProperty attributes or else the C# property names.
        /// </summary>
        private static readonly IContractResolver defaultResolver = JsonSerializer.CreateDefault().ContractResolver;


        /// <summary>
        /// Return the json-id of a chosen property, according to the selected resolver ( default or camelCase )
        /// <para>Retourne le json-id d'une propriété choisie, en fonction du résolver choisi ( défaut ou camelCase )</para>
        /// </summary>
        /// <typeparam name="T">Data Type</typeparam>
        /// <param name="obj">Data Instance</param>
        /// <param name="jsonName">jsonId property name to retrieve</param>
        /// <param name="exact">Is json-id property name search exact sensitive</param>
        /// <param name="resolver">Resovler of JSON information too be used </param>
        /// <returns>Json-ID value</returns>
        public static object GetJsonPropertyValue<T>(T obj, string jsonName, bool exact = false,
            IContractResolver resolver = null)
        {
            // Throws the same ArgumentNullException or ArgumentException as GetJsonProperty when
            // the property can't be resolved; otherwise reads the value through the property's
            // value provider.
            return GetJsonProperty(obj, jsonName, exact, resolver).ValueProvider.GetValue(obj);
        }

        /// <summary>
        /// Return the JSON info of a chosen json-id, according to the selected resolver ( default or camelCase )
        /// <para>Retourner les informations JSON d'un json-id, en fonction du résolver choisi ( défaut ou camelCase )</para>
        /// </summary>
        /// <typeparam name="T">Data Class</typeparam>
        /// <param name="obj">Data Instance</param>
        /// <param name="jsonName">jsonId property name to retrieve</param>
        /// <param name="exact">Is json-id property name exact search sensitive</param>
        /// <param name="resolver">Resolver of JSON information to be used</param>
        /// <returns>JSON-ID value</returns>
        public static JsonProperty GetJsonProperty<T>(T obj, string jsonName, bool exact = false,
            IContractResolver resolver = null)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            resolver = resolver ?? defaultResolver;

            // The contract is resolved on the runtime type, not on T. Lists, dictionaries and
            // primitives get other contract kinds and are rejected here with an ArgumentException.
            if (!(resolver.ResolveContract(obj.GetType()) is JsonObjectContract contract))
                throw new ArgumentException($"{obj} is not serialized as a JSON object");

            // With exact false, "address" finds a property named "Address"; with exact true, only
            // the same letter case matches.
            var prop = contract.Properties.GetProperty(jsonName,
                exact ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
            if (prop == null)
                throw new ArgumentException($"Property {jsonName} was not found.");

            return prop;
        }

        /// <summary>
        /// <para>Retourner les informations JSON d'un json-id, en fonction du résolver choisi ( défaut ou camelCase ) et d'un type de data prédéfini</para>
        /// </summary>
        /// <param name="type">Data Object Type</param>
        /// <param name="jsonName">jsonId property name to retrieve</param>
        /// <param name="exact">Is json-id property name exact search sensitive</param>
        /// <param name="resolver">Resolver of JSON information to be used</param>
        /// <returns>JSON-ID value</returns>
        public static JsonProperty GetJsonPropertyFromType(Type type, string jsonName, bool exact = false,
            IContractResolver resolver = null)
        {
            resolver = resolver ?? defaultResolver;

            if (!(resolver.ResolveContract(type) is JsonObjectContract contract))
                throw new ArgumentException($"{type} is not serialized as a JSON object");

            // Logs every property of the contract before the lookup.
            XDebug.WriteLine($"PropListList:{contract.Properties.Count}");
            contract.Properties.ToList().ForEach(prop =>
            {
                XDebug.WriteLine($"prop:{prop.PropertyName}-{prop.PropertyType}");
            });
            var prop = contract.Properties.GetProperty(jsonName,
                exact ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
            if (prop == null)
                throw new ArgumentException($"Property {jsonName} was not found.");

            return prop;
        }

        /// <summary>
        /// Reads the value at a path of property segments, starting from inspectedObject. For
        /// example, on a TransportationOrder the path ["Loads[1]", "Address"] reads Loads, takes
        /// item 1, then reads that step's Address. Meeting a null value before a segment ends the
        /// walk with null.
        /// </summary>
        public static object GetRecursiveJsonProperty(object inspectedObject, string[] jsonPropertyNameList)
        {
            XDebug.WriteLine("JsonExtensions.GetRecursiveJsonProperty - inspecting with nameList '" + string.Join(",", jsonPropertyNameList) + "'");
            var currentObject = inspectedObject;
            string currentJsonProperty = string.Empty;
            bool isArray = false;
            bool isValidArrayIdxFormat = false;
            int currentIdx = -1;

            for (int i = 0; i < jsonPropertyNameList.Length; i++)
            {
                if (currentObject == null)
                {
                    return null;
                }
                isArray = false;
                currentJsonProperty = jsonPropertyNameList[i];
                XDebug.WriteLine("JsonExtensions.GetRecursiveJsonProperty - Object Type : '" + currentObject.GetType().Name + "' - currentJsonProperty:'" + currentJsonProperty + "'");
                // A segment "Loads[1]" loses its "]", then splits on "[" into the name "Loads" and
                // the index 1. An index that doesn't parse leaves the whole list as the value.
                if (currentJsonProperty.Contains("["))
                {
                    isArray = true;
                    currentJsonProperty = currentJsonProperty.Replace("]", string.Empty);
                    isValidArrayIdxFormat = Int32.TryParse(currentJsonProperty.Split('[')[1], out currentIdx);
                    currentJsonProperty = currentJsonProperty.Split('[')[0];
                }else if (currentObject.GetType().Name.StartsWith("List") )
                {
                    XDebug.WriteLine("JsonExtensions.GetRecursiveJsonProperty - checkCount");
                    // When the current value's type name starts with "List", as List`1 does, and
                    // the segment has no brackets, the segment name is ignored and the value
                    // becomes the list's count. The count is a boxed int, so any segment after it
                    // fails in GetJsonProperty with an ArgumentException.
                    currentObject = GetCount(currentObject);
                    continue;
                }
                // Uses the default resolver and case-insensitive matching; a missing name throws
                // rather than returning null.
                currentObject = GetJsonPropertyValue(currentObject, currentJsonProperty);

                // An index past the end makes the reflected indexer throw, wrapped in a
                // TargetInvocationException.
                if (currentObject != null & isArray & isValidArrayIdxFormat)
                {
                    XDebug.WriteLine("Requesting a value from a List : Fetching it");
                    currentObject = GetItem(currentObject, currentIdx);
                }
            }
            return currentObject;
        }

        /// <summary>
        /// Returns the type reached by a path of segments, with List and Nullable wrappers removed
        /// at each step. The index inside brackets is parsed but not used. So
        /// typeof(TransportationOrder).GetPropertyType("Loads[0]", "Address") and ("Loads",
        /// "Address") both step from List&lt;OrderStep&gt; to OrderStep and return the type of
        /// Address. A missing name throws ArgumentException.
        /// </summary>
        public static Type GetPropertyType(this Type inspectedObjectType, params string[] jsonPropertyNameArray)
        {
            XDebug.WriteLine("JsonExtensions.GetPropertyType - inspecting with nameList '" + string.Join(",", jsonPropertyNameArray) + "'");
            var currentObjectType = inspectedObjectType;
            string currentJsonProperty = string.Empty;
            int currentIdx = -1;

            for (int i = 0; i < jsonPropertyNameArray.Length; i++)
            {
                if (currentObjectType == null)
                {
                    return null;
                }
                currentJsonProperty = jsonPropertyNameArray[i];
                XDebug.WriteLine("JsonExtensions.GetPropertyType - Object Type : '" + currentObjectType.Name + "' - currentJsonProperty:'" + currentJsonProperty + "'");
                if (currentJsonProperty.Contains("["))
                {
                    currentJsonProperty = currentJsonProperty.Replace("]", string.Empty);
                    Int32.TryParse(currentJsonProperty.Split('[')[1], out currentIdx);
                    currentJsonProperty = currentJsonProperty.Split('[')[0];
                }

                currentObjectType = GetJsonPropertyFromType(currentObjectType, currentJsonProperty).PropertyType;
                currentObjectType = GetScalarType(currentObjectType);
            }
            return currentObjectType;
        }

        /// <summary>
        /// Strips List&lt;&gt; and Nullable&lt;&gt; repeatedly, so List&lt;int?&gt; becomes int?
        /// and then int. Other generic types, such as Dictionary or IEnumerable, and arrays come
        /// back unchanged.
        /// </summary>
        public static Type GetScalarType(Type type)
        {
            while (
                type.IsGenericType
                && (
                    type.GetGenericTypeDefinition() == typeof(List<>)
                    || type.GetGenericTypeDefinition() == typeof(Nullable<>)
               )
            )
            {
                type = type.GetGenericArguments()[0];
            }
            return type;
        }

        /// <summary>
        /// Calls Enumerable.Count through reflection, made generic over obj's first generic
        /// argument, and returns the boxed int. obj must be a constructed generic type whose first
        /// type argument is its element type, as with List&lt;T&gt;; for a non-generic type, the
        /// index into GetGenericArguments throws.
        /// </summary>
        public static object GetCount(this object obj)
        {
            var method = typeof(System.Linq.Enumerable).GetMethods().Single(m => m.Name == "Count" && m.IsStatic && m.GetParameters().Length == 1);
            Type containingType = obj.GetType().GetGenericArguments()[0];
            object output = method.MakeGenericMethod(containingType).Invoke(null, new object[] { obj });
            XDebug.WriteLine($"{containingType.Name}: {output}");
            return output;
        }

        /// <summary>
        /// Calls the indexer getter found by the name "get_Item" with an int index. Exceptions from
        /// the indexer come back wrapped in a TargetInvocationException.
        /// </summary>
        public static object GetItem(object lstObject, int idx)
        {
            MethodInfo dynMethod = lstObject.GetType().GetMethod("get_Item");
            var item = dynMethod.Invoke(lstObject, new object[] { idx });
            return item;
        }


        /// <summary>
        /// Follows the same steps as GetRecursiveJsonProperty, including the list-count rule, and
        /// returns the value found at the path; it assigns nothing on the object.
        /// </summary>
        public static object SetJsonProperty(object inspectedObject, string[] jsonPropertyNameList)
        {
            XDebug.WriteLine("JsonExtensions.SetJsonProperty - inspecting with nameList '" + string.Join(",", jsonPropertyNameList) + "'");
            var currentObject = inspectedObject;
            string currentJsonProperty = string.Empty;
            bool isArray = false;
            bool isValidArrayIdxFormat = false;
            int currentIdx = -1;

            for (int i = 0; i < jsonPropertyNameList.Length; i++)
            {
                if (currentObject == null)
                {
                    return null;
                }
                isArray = false;
                currentJsonProperty = jsonPropertyNameList[i];
                XDebug.WriteLine("JsonExtensions.SetJsonProperty - Object Type : '" + currentObject.GetType().Name + "' - currentJsonProperty:'" + currentJsonProperty + "'");
                if (currentJsonProperty.Contains("["))
                {
                    isArray = true;
                    currentJsonProperty = currentJsonProperty.Replace("]", string.Empty);
                    isValidArrayIdxFormat = Int32.TryParse(currentJsonProperty.Split('[')[1], out currentIdx);
                    currentJsonProperty = currentJsonProperty.Split('[')[0];
                }
                else if (currentObject.GetType().Name.StartsWith("List"))
                {
                    XDebug.WriteLine("JsonExtensions.SetJsonProperty - checkCount");
                    currentObject = GetCount(currentObject);
                    continue;
                }
                currentObject = GetJsonPropertyValue(currentObject, currentJsonProperty);

                if (currentObject != null & isArray & isValidArrayIdxFormat)
                {
                    XDebug.WriteLine("Requesting a value from a List : Fetching it");
                    MethodInfo dynMethod = currentObject.GetType().GetMethod("get_Item");
                    currentObject = dynMethod.Invoke(currentObject, new object[] { currentIdx });
                }
            }
            return currentObject;
        }

        /// <summary>
        /// <para>Insert an object at a path given in jsonObject graph - arrays indexes can be inserted to ( "aggregates[1].notes.memo[0]" )</para>
        /// </summary>
        /// <param name="jsonObject">jObject to be updated</param>
        /// <param name="templateText">path to be inserted in graph - array indexes should be inserted "aggregates[1]"</param>
        /// <param name="value">Value to be inserted</param>
        public static void InsertValue(this JObject jsonObject, string templateText, object value, Type type)
        {
            // For example, on an empty JObject, the path "aggregates[1].notes.memo[0]" with value
            // "x" and type string creates {"aggregates":[{},{"notes":{"memo":["x"]}}]}. The first
            // array is filled with objects up to index 1, and the walk enters item 1. It then adds
            // notes as a new object and builds memo with "x" at index 0. Each segment except the
            // last must reach a JObject, since keys are added through JObject casts.
            var constructionElementList = templateText.Split('.');
            string currentKeyName;
            int currentIdx = 0;
            bool isFinalIdx = false;
            JToken jobjModel;
            bool isArrayModel = false;

            jobjModel = jsonObject;
            XDebug.WriteLine("JsonExtensions.InsertValue - inspecting with nameList '" + templateText + "'");
            for (int i = 0; i < constructionElementList.Length; i++) 
            {
                isArrayModel = false;
                XDebug.WriteLine("----------------------------------------------------------------------");
                XDebug.WriteLine($"JsonExtensions.InsertValue - Full jsonObject: '{jsonObject}'");
                XDebug.WriteLine("----------------------------------------------------------------------");
                currentKeyName = constructionElementList[i];
                
                // A bracketed index that doesn't parse becomes 0, since int.TryParse sets its
                // output to 0 on failure.
                if (currentKeyName.Contains("["))
                {
                    isArrayModel = true;
                    currentKeyName = currentKeyName.Replace("]", string.Empty);
                    int.TryParse(currentKeyName.Split('[')[1], out currentIdx);
                    currentKeyName = currentKeyName.Split('[')[0];
                }
                // A missing key gives null, which sends the walk to the creation branch below.
                JToken currentJToken = jobjModel?.Value<JToken>(currentKeyName);
                XDebug.WriteLine("------------------------"); 
                XDebug.WriteLine($"JsonExtensions.InsertValue - Searching property '{currentKeyName}' (Array:{isArrayModel}) gives {currentJToken != null} in jobjCurrent:''{jobjModel}''");
                XDebug.WriteLine("------------------------");
                isFinalIdx = i == (constructionElementList.Length-1);

                // For a missing key, an array segment gets a new array filled up to the index, a
                // last plain segment gets the value, and any other segment gets an empty object to
                // walk into.
                if (currentJToken == null)
                {
                    if (isArrayModel)
                    {
                        currentJToken = new JArray();
                        var jToken = jArrayFill((JArray)currentJToken, currentIdx, isFinalIdx, value, type);
                        ((JObject)jobjModel).Add(currentKeyName, currentJToken);
                        currentJToken = jToken;
                    }
                    else if (isFinalIdx)
                    {
                        ((JObject)jobjModel).Add(currentKeyName, getJValue(value, type));
                    }
                    else
                    {
                        currentJToken = new JObject();
                        ((JObject)jobjModel).Add(currentKeyName, currentJToken);
                    }
                } else if (isArrayModel)
                {
                    // For an existing array, an index inside it is entered, or overwritten when
                    // this is the last segment. An index past the end appends slots up to it,
                    // leaving the earlier new slots null.
                    if (((JArray)currentJToken).Count > currentIdx)
                    {
                        if (!isFinalIdx)
                        {
                            currentJToken = ((JArray)currentJToken)[currentIdx];
                        }else
                        {
                            ((JArray)currentJToken)[currentIdx] = getJValue(value, type);
                        }
                    }
                    else
                    {
                        currentJToken = jArrayFill((JArray)currentJToken, currentIdx, isFinalIdx, value, type, true);
                    }
                }
                else if (isFinalIdx)
                {
                    ((JObject)jobjModel)[currentKeyName] = getJValue(value, type);
                }
                // Moves one level down. After a last-segment write this may be the array or value
                // just written, but the loop then ends.
                jobjModel = currentJToken;
            }
        }

        /// <summary>
        /// Appends entries from the array's current Count up to and including currentIdx, and
        /// returns the last one. With isLastValue, earlier slots get a null JValue and the index
        /// gets the value. Otherwise earlier slots get empty objects, or nulls when isNullByDefault
        /// is set, and the index gets an empty object to walk into. For example, with Count 1,
        /// currentIdx 3 and last value "x", it appends null, null, "x".
        /// </summary>
        private static JToken jArrayFill(JArray jtoken, int currentIdx, bool isLastValue, object value, Type type, bool isNullByDefault = false)
        {
            JToken output = null;
            for (int i = jtoken.Count; i <= currentIdx; i++)
            {
                if (isLastValue)
                {
                    if (i == currentIdx)
                    {
                        output = getJValue(value, type);
                    }
                    else
                    {
                        output = new JValue((string)null);
                    }
                }
                else if (isNullByDefault && i < currentIdx)
                {
                    output = null;
                } else
                {
                    output = new JObject();
                }
                jtoken.Add(output);
            }
            return output;
        }

        private static JValue getJValue(object value, Type type)
        {
            JValue output = null;
            // For double and Int32, value must be a string or null, since it is cast to string.
            if (type == typeof(double))
            {
                // The device culture is tried first, then en-US, then the invariant culture, so
                // "1,5" and "1.5" both parse; the other separator is never read as a thousands one.
                var numberStyles = System.Globalization.NumberStyles.Any & ~System.Globalization.NumberStyles.AllowThousands;
                if (!double.TryParse((string)value, numberStyles, System.Globalization.CultureInfo.CurrentCulture, out double result))
                {
                    if (!double.TryParse((string)value, numberStyles, System.Globalization.CultureInfo.GetCultureInfo("en-US"), out result))
                    {
                        // If this last parse fails too, result keeps the 0 that TryParse sets, so
                        // unreadable text becomes 0.0.
                        double.TryParse((string)value, numberStyles, System.Globalization.CultureInfo.InvariantCulture, out result);
                    }
                }
                output = new JValue(result);
            }

            // Unlike the double branch, Int32.Parse throws on text that isn't an integer, and on
            // null, so a bad value stops the insert.
            if (type == typeof(Int32))
            {
                output = new JValue(Int32.Parse((string)value));
            }

            // Any other type is wrapped as given, without conversion.
            if (output == null)
            {
                output = new JValue(value);
            }

            return output;
        }



        /// <summary>
        /// <para>Après avoir récupéré le type de la data map, explorer toutes les propriétés afin de créer une nouvelle base de désignations voulues pour le template de visibilité</para>
        /// </summary>
        /// <param name="prospectedType">Type de départ ( Mission )</param>
        /// <returns></returns>
        public static Dictionary<string, Type> GetTypeMap(Type prospectedType, string depth = "")
        {
            XDebug.WriteLine(depth + "----GetTypeMap----");
            XDebug.WriteLine(depth + prospectedType.Name + " (" + prospectedType.FullName + ")");
            // Only types whose full name starts with "DorvaLin" are explored; System types such as
            // Int32 or List<string> stop here.
            if (!prospectedType.FullName.StartsWith("DorvaLin"))
            {
                return null;
            }
            var objectProps = prospectedType.GetProperties();
            for (int i = 0; i < objectProps.Length; i++)
            {
                var propType = objectProps[i].PropertyType;
                XDebug.WriteLine(depth + "  -" + objectProps[i].Name + " : " + objectProps[i].PropertyType.Name + " - (" + objectProps[i].PropertyType.FullName + ")");
                foreach (Type iFace in propType.GetInterfaces())
                {
                    if (iFace.IsGenericType && iFace.GetGenericTypeDefinition() == typeof(IList<>))
                    {
                        Type containedType = propType.GetGenericArguments()[0];
                        break;
                    }
                }
                // Recurses into each property's declared type with one more ">" of indentation, so
                // nested model types are logged as a tree.
                JsonExtensions.GetTypeMap(objectProps[i].PropertyType, depth + ">");

            }
            // Every path returns null; the only output is the log.
            return null;
        }
    }
}
