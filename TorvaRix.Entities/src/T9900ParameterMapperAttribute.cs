/*
 * Tags a property with the instrument parameter number it represents.
 */
namespace TorvaRix.Entities
{
    using System;

    public class T9900ParameterMapperAttribute : Attribute
    {
        public int Parameter { get; set; }
        public T9900ParameterMapperAttribute()
        {
        }
    }
}
