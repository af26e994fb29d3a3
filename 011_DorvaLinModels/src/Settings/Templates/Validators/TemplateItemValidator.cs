using System;
using System.Linq;
using DorvaLin.Models.Extensions;
using DorvaLin.Models.Interfaces;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.Models.Settings.Templates.Validators
{
    /// <summary>
    /// Reads the values that template items and event fields name by path. The first segment of a
    /// path names the object, "Mission", "Trip" or "Order", and the rest is walked by JSON property
    /// name, e.g. "Order.Articles[0].Pallets".
    /// </summary>
    public class TemplateItemValidator
    {
        public static TemplateItemValidator Instance { get; } = new TemplateItemValidator();

        /// <summary>
        /// Value at the path, or null when an object on the way is null. Throws ArgumentException
        /// when a name is unknown.
        /// </summary>
        public object GetObjectPropertyValue(string propertyPath, IMission mission, ITrip trip, ITransportationOrder order)
        {
            var names = propertyPath.Split('.');
            object root = getRoot(names[0], mission, trip, order, out _);
            return JsonExtensions.GetRecursiveJsonProperty(root, names.Skip(1).ToArray());
        }

        /// <summary>
        /// Type at the path with List and Nullable unwrapped, e.g. int for "Order.Articles[0].Pallets".
        /// An absent object is looked up on its model class.
        /// </summary>
        public Type GetObjectPropertyType(string propertyPath, IMission mission, ITrip trip, ITransportationOrder order)
        {
            var names = propertyPath.Split('.');
            getRoot(names[0], mission, trip, order, out Type rootType);
            return JsonExtensions.GetPropertyType(rootType, names.Skip(1).ToArray());
        }

        /// <summary>
        /// Copy of the item whose Value is formatted with the values of its ParameterNames, and whose
        /// LineFeed is set (true when the item gave none). Unless throwError is set, a path that
        /// cannot be read gives an empty value.
        /// </summary>
        public TemplateItem GetAppliedTemplateItem(TemplateItem item, IMission mission, ITrip trip, ITransportationOrder order, bool throwError = true)
        {
            string value = item.Value;
            if (item.ParameterNames?.Length > 0)
            {
                var parameters = item.ParameterNames.Select(name =>
                {
                    try
                    {
                        return GetObjectPropertyValue(name, mission, trip, order);
                    }
                    catch (Exception) when (!throwError)
                    {
                        return null;
                    }
                }).ToArray();
                value = string.Format(item.Value, parameters);
            }

            return new TemplateItem
            {
                Value = value,
                ParameterNames = item.ParameterNames,
                ForegroundColor = item.ForegroundColor,
                BackgroundColor = item.BackgroundColor,
                FontBold = item.FontBold,
                FontItalic = item.FontItalic,
                LineFeed = item.LineFeed ?? true,
                IsTitle = item.IsTitle,
                Alignment = item.Alignment,
                Renderer = item.Renderer
            };
        }

        private static object getRoot(string name, IMission mission, ITrip trip, ITransportationOrder order, out Type rootType)
        {
            switch (name)
            {
                case "Mission":
                    rootType = mission?.GetType() ?? typeof(Mission);
                    return mission;
                case "Trip":
                    rootType = trip?.GetType() ?? typeof(Trip);
                    return trip;
                case "Order":
                    rootType = order?.GetType() ?? typeof(TransportationOrder);
                    return order;
                default:
                    throw new ArgumentException($"Object {name} was not found.");
            }
        }
    }
}
