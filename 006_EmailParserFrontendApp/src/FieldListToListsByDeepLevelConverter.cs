/*
 * Works out how deep each field sits in a parent chain and groups the fields into one list per
 * depth, where a field's parent is the field whose name equals its get_field_from.
 * GetFieldsByDeepLevel takes each field's depth from GetAscendants, which walks the chain upward
 * through the recursive AddAscendantsToList.
 */
using System;
using EmailParserFrontendApp.ApiClient.Model.Fields;
using System.Linq;
using System.Windows.Data;
using System.Globalization;
using System.Collections.Generic;

namespace EmailParserFrontendApp {
    public class FieldListToListsByDeepLevelConverter : IValueConverter {
        public FieldListToListsByDeepLevelConverter() {
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            List<List<Field>> result = null;

            if(value is System.Windows.Data.ListCollectionView) {
                if(targetType == typeof(System.Collections.IEnumerable)) {
                    return result;
                }
            } else {
                return result;
            }

            return result;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            return null;
        }

        private List<List<Field>> GetFieldsByDeepLevel(List<Field> full_field_list) {
            // Create dictionary
            Dictionary<Field, int> dictionary_deep_level_by_field = new Dictionary<Field, int>();

            // Fill dictionary
            foreach (Field f in full_field_list) {
                // Depth is the number of ancestors plus one, so a root field has depth 1; a field
                // listed twice makes Add throw.
                dictionary_deep_level_by_field.Add(f, GetAscendants(f, full_field_list).Count + 1);
            }

            // create result
            List<List<Field>> result = new List<List<Field>>();

            // Order dictionary by deep level field and add to result
            IOrderedEnumerable<Field> field_keys = dictionary_deep_level_by_field.Keys.OrderBy(x => dictionary_deep_level_by_field[x]);
            foreach (Field field in field_keys) {
                // Keys are visited by ascending depth, and a parent always sits one level above
                // its child, so depths arrive without gaps; adding one new list per new depth
                // keeps index depth minus one valid.
                if(result.Count < dictionary_deep_level_by_field[field]) {
                    result.Add(new List<Field>());                        
                }
                result[dictionary_deep_level_by_field[field] - 1].Add(field);                
            }

            // Example: A with no parent, B and D taken from A, and C taken from B give three
            // lists: A, then B and D, then C.
            return result;
        }

        /// <summary>
        /// Returns the chain of parents from the nearest up to the root, found by matching
        /// get_field_from against name.
        /// </summary>
        public List<Field> GetAscendants(Field f, List<Field> full_field_list) {
            List<Field> ascendants = new List<Field>();
            AddAscendantsToList(f, ascendants, full_field_list);
            return ascendants;
        }

        public void AddAscendantsToList(Field f, List<Field> ascendants, List<Field> full_field_list) {
            // If names repeat, the first matching field is taken as the parent; when nothing
            // matches, the chain ends.
            Field father = full_field_list.FirstOrDefault(x => x.name.Equals(f.get_field_from));
            if (father != null) {
                ascendants.Add(father);
                AddAscendantsToList(father, ascendants, full_field_list);
            } 
        }
    }
}
