/*
 * Merges XAML resource dictionaries into a TreeConfigMainWindow so the templates its content needs
 * resolve within that window. Each dictionary is located by a pack URI naming a XAML file compiled
 * into the SeldaNix.Revit.FramingExtensions4D assembly. SetTemplateDictionaries merges ten
 * dictionaries in a fixed order: combo box styles, header templates, smart assembly templates,
 * config element templates, part configuration, custom joins, hip/valley roofs, elements-in-view
 * dimensioning, marking setup and numbering setup. SetTrussNumberingTemplateDictionaries merges
 * the truss member mark templates only. Neither checks what is already merged, so each call adds
 * another set of copies.
 */
using SeldaNix.CommonControls.UI.TreeConfiguration;
using System;
using System.Windows;

public static class TreeConfigWindowHelper
{
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {

        // Setting Source in the initializer loads and parses the XAML at once, so a wrong path or
        // a missing resource throws here, before anything is merged into the window.
        var comboboxdictionary = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component/Forms/Dictionaries/ComboBox.xaml",
                UriKind.RelativeOrAbsolute)
        };
        // The "application:,,," authority with "/AssemblyName;component/path" points to a resource
        // compiled into that named assembly, whichever assembly runs this code.
        var headerDictionary = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component/Forms/Dictionaries/HeaderTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        // Two dictionaries come from the SmartAssemblies folder: Templates.xaml here and
        // ConfigTemplates.xaml next.
        var configTemplates = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component/Forms/SmartAssemblies/Templates.xaml",
                UriKind.RelativeOrAbsolute)
        };


        var configElementTemplates = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component/Forms/SmartAssemblies/ConfigTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };


        // Templates from feature areas other than smart assemblies are merged too, so the window
        // can show their tabs.
        var partConfigurationTemplates = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component/Forms/PartConfiguration/View/TabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        var customJoinTemplates = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component/Classes/Joins/CustomFramingJoins/ViewModel/CustomJoinVmTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };



        var hipValleyTemplates = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component/Classes/Roof/HipValley/HipValleyConfigVmTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };


        var elementsInViewTemplates = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component/Forms/FramingDimensioning/UI/Resources/TemplateResources/TabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        // Marking and numbering templates come from the CNC and Mark areas of the same assembly.
        var markingSetupTempltates = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component/Classes/CNC/MarkingConfig/Templates.xaml",
                UriKind.RelativeOrAbsolute)
        };


        var trussNumberingSetupTempltates = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component/Classes/Mark/NumberingSetup/View/NumberingSetupTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };
        
        
        var numberingSetupForTrussRtTempltates = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component/TrussRT/TrussMemberMark/View/TrussMemberMarkTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };

        // WPF searches merged dictionaries from last to first, so if two of these define the same
        // key, the one added later wins; for example numbering setup templates override combo box
        // styles.
        window.Resources.MergedDictionaries.Add(comboboxdictionary);
        window.Resources.MergedDictionaries.Add(headerDictionary);
        window.Resources.MergedDictionaries.Add(configTemplates);
        window.Resources.MergedDictionaries.Add(configElementTemplates);
        window.Resources.MergedDictionaries.Add(partConfigurationTemplates);
        window.Resources.MergedDictionaries.Add(customJoinTemplates);
        window.Resources.MergedDictionaries.Add(hipValleyTemplates);
        window.Resources.MergedDictionaries.Add(elementsInViewTemplates);
        window.Resources.MergedDictionaries.Add(markingSetupTempltates);
        window.Resources.MergedDictionaries.Add(trussNumberingSetupTempltates);
    }

    /// <summary>
    /// Works on its own and does not call SetTemplateDictionaries, so a window needing both calls
    /// both.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        var numberingSetupForTrussRtTempltates = new ResourceDictionary
        {
            Source = new Uri(
                "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component/TrussRT/TrussMemberMark/View/TrussMemberMarkTabTemplates.xaml",
                UriKind.RelativeOrAbsolute)
        };
        window.Resources.MergedDictionaries.Add(numberingSetupForTrussRtTempltates);
    }

}
