/*
 * Empty subclass; its fields and NotifyPropertyChanged setters come from SkrsBase.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true, false)]
    public class SkrsSosyalGuvenceTuru : SkrsBase
    {
    }
}
