/*
 * Builds Xamarin.Forms bindable properties from strongly typed callbacks. Create wraps each
 * supplied callback in an untyped lambda that casts the bindable object to TDeclaringType and the
 * values to TPropertyType before forwarding. For each omitted callback it passes the matching
 * static field. Those fields are never assigned, so they hold null.
 */
using System;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Helpers
{
    internal static class BindablePropertyEx
    {
        /// <summary>
        /// Each null field gives its conditional in Create a delegate type, so the lambda in the
        /// other branch converts to that type.
        /// </summary>
        private static readonly BindableProperty.ValidateValueDelegate sNullValidateValue;
        private static readonly BindableProperty.BindingPropertyChangedDelegate sNullPropertyChanged;
        private static readonly BindableProperty.BindingPropertyChangingDelegate sNullPropertyChanging;
        private static readonly BindableProperty.CoerceValueDelegate sNullCoerceValue;
        private static readonly BindableProperty.CreateDefaultValueDelegate sNullDefaultValueCreator;

        /// <summary>
        /// In the wrappers, `as` turns a bindable object of another type into null, while a direct
        /// cast of a mismatched value throws. For example, Create&lt;MyView, int&gt;("Count", 5)
        /// registers an int property "Count" owned by MyView, with default 5 and OneWay binding.
        /// </summary>
        public static BindableProperty Create<TDeclaringType, TPropertyType>(
            string propertyName,
            TPropertyType defaultValue = default(TPropertyType),
            BindingMode defaultBindingMode = BindingMode.OneWay,
            Func<TDeclaringType, TPropertyType, bool> validateValue = null,
            Action<TDeclaringType, TPropertyType, TPropertyType> propertyChanged = null,
            Action<TDeclaringType, TPropertyType, TPropertyType> propertyChanging = null,
            Func<TDeclaringType, TPropertyType, object> coerceValue = null,
            Func<TDeclaringType, object> defaultValueCreator = null)
            where TDeclaringType : BindableObject
        {
            // The owner is TDeclaringType and the return type is TPropertyType, so callers never
            // write typeof themselves.
            return BindableProperty.Create(propertyName, typeof (TPropertyType), typeof (TDeclaringType), defaultValue,
                defaultBindingMode,
                (validateValue == null)
                    ? sNullValidateValue
                    : (bo, val) => validateValue(bo as TDeclaringType, (TPropertyType) val),
                (propertyChanged == null)
                    ? sNullPropertyChanged
                    : (bo, ov, nv) => propertyChanged(bo as TDeclaringType, (TPropertyType) ov, (TPropertyType) nv),
                (propertyChanging == null)
                    ? sNullPropertyChanging
                    : (bo, ov, nv) => propertyChanging(bo as TDeclaringType, (TPropertyType) ov, (TPropertyType) nv),
                (coerceValue == null)
                    ? sNullCoerceValue
                    : (bo, val) => coerceValue(bo as TDeclaringType, (TPropertyType) val),
                (defaultValueCreator == null) ? sNullDefaultValueCreator : bo => defaultValueCreator(bo as TDeclaringType));
        }
    }
}
