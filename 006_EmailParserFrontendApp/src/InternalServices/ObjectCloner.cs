namespace EmailParserFrontendApp.InternalServices
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;

    /// <summary>
    /// This class can clone the item objects.
    /// </summary>
    public static class ObjectCloner
    {
        /// <summary>
        /// Copies every public property into a new instance of the same runtime type. That type
        /// needs a public parameterless constructor, or Activator throws. Fields and filters inside
        /// lists are cloned by recursion, other collections go through ICloneable, and all
        /// remaining values are shared with the source.
        /// </summary>
        public static EmailParserFrontendApp.ApiClient.Model.Item
        CloneItem(EmailParserFrontendApp.ApiClient.Model.Item source_object)
        {
            // Get the type of our current object.
            Type my_type = source_object.GetType();

            // Create a brand new instance of that type.
            EmailParserFrontendApp.ApiClient.Model.Item my_item =
                Activator.CreateInstance(
                    type: my_type
                    ) as EmailParserFrontendApp.ApiClient.Model.Item;

            // Obtain the properties of the two objects.
            List<PropertyInfo> my_target_properties =
                new List<PropertyInfo>(my_item.GetType().GetProperties());

            List<PropertyInfo> my_source_properties =
                new List<PropertyInfo>(source_object.GetType().GetProperties());

            // Both lists come from the same runtime type, so after both are sorted by name, index
            // i names the same property on both sides.
            my_target_properties.Sort
                (
                    (PropertyInfo a, PropertyInfo b) => a.Name.CompareTo(b.Name)
                );

            my_source_properties.Sort
                (
                    (PropertyInfo a, PropertyInfo b) => a.Name.CompareTo(b.Name)
                );

            for (int i = 0; i < my_source_properties.Count; ++i)
            {
                PropertyInfo source_property = my_source_properties[i];
                PropertyInfo target_property = my_target_properties[i];

                // Interface lookups go by name and ignore case.
                Type implements_icollection = source_property.PropertyType.GetInterface("ICollection", true);

                // Special copy for IList classes.
                if (
                    source_property.PropertyType.GetInterface("IList", true) != null
                    )
                {
                    // Create a source i list object.
                    IList my_list_source = (IList)source_property.GetValue(source_object);
                    // The target gets a fresh list of the declared property type, which needs a
                    // parameterless constructor and a setter. The source list must not be null, or
                    // the foreach throws.
                    target_property.SetValue(my_item, Activator.CreateInstance(source_property.PropertyType));
                    IList my_list_target = (IList)target_property.GetValue(my_item);

                    // Clone every item of list.
                    foreach (object list_item in my_list_source)
                    {
                        // Fields and filters are Items themselves, so they are deep cloned rather
                        // than shared. Any other collection element must implement ICloneable, or
                        // the cast throws.
                        if (list_item is EmailParserFrontendApp.ApiClient.Model.Fields.Field)
                        {
                            // Clone the field.
                            my_list_target.Add(
                                    CloneItem(
                                            ((EmailParserFrontendApp.ApiClient.Model.Fields.Field)list_item)
                                        )
                                );
                        }
                        else if (list_item is EmailParserFrontendApp.ApiClient.Model.Filters.Filter)
                        {
                            // Clone the filter.
                            my_list_target.Add(
                                CloneItem(((EmailParserFrontendApp.ApiClient.Model.Filters.Filter)list_item))
                                );
                        }
                        else if (
                            (implements_icollection = list_item.GetType().GetInterface("ICollection", true)) != null
                            )
                        {
                            // Obtain a ICloneable, which has the Clone method.
                            ICloneable my_clonable = (ICloneable)list_item;

                            // Clone the item using Clone method.
                            my_list_target.Add(my_clonable.Clone());
                        }
                        else
                        {
                            // String and similar items that already have a copy constructor.
                            my_list_target.Add(list_item);
                        }
                    }
                }// Copy elements other than ILists.
                else
                {
                    // A collection property is cloned only when it is not null. A null value falls
                    // through and is copied as null. Strings, value types and other objects are
                    // shared by reference.
                    if (
                        (
                        implements_icollection != null &&
                        source_property.GetValue(source_object) != null
                        )
                        )
                    {
                        // Get the source property value.
                        ICloneable my_clonable = (ICloneable)source_property.GetValue(source_object);

                        // Set target property value a clone of source property value.
                        target_property.SetValue(my_item, my_clonable.Clone());
                    }
                    else
                    {
                        // Set property of target object to same value as source.
                        target_property.SetValue(my_item, source_property.GetValue(source_object));
                    }
                }
            }

            return my_item;
        }
    }
}
