using CallaRix.ElementUtils;
using CallaRix.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using CallaRix.Revit.FramingExtensions4D.Resources.ML;
using CallaRix.WorkshopDrawings.Assembly.Log;
using Autodesk.Revit.DB;
using View = Autodesk.Revit.DB.View;

namespace CallaRix.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
                {
                    string startName = name;
                    if (tryToSetOtherNameIfFailedToSetPassedOne)
                    {
                        //---------- Поиск по всем вариантам названия. Стартовое название не меняется при каждой новой попытке
                        // что бы при смене префикса/окончания (в новой попытке) заново проверять стартовое 
                        // Trailing digits are stripped so that retries number from a clean base.
                        // For example, "Section 12" becomes "Section " and the retries are
                        // "Section 1", "Section 2", and so on.
                        var withoutNumberingEndName = startName;
                        //--- избавляемся от цифровых окончаний
                        while (withoutNumberingEndName.Length > 0 && char.IsDigit(withoutNumberingEndName[withoutNumberingEndName.Length - 1])) //Удаляем цифры из конца строки
                            withoutNumberingEndName = withoutNumberingEndName.Substring(0, withoutNumberingEndName.Length - 1);

                        // At most 50 attempts are made. The first uses the requested name; the
                        // rest use numbered variants.
                        for (int i = 1; i <= 50; i++)
                        {
                            try
                            {
                                view.SetViewName(viewNamePrefix + startName);
                                // The name is read back, so an attempt counts only when the view
                                // really carries that exact name.
                                if (view.GetViewName() == viewNamePrefix + startName) break; //Когда удалось задать имя, то дальше не подбираем 

                                //---------- Подготавливаем новое название
                                if (withoutNumberingEndName.Length > 0 && withoutNumberingEndName[withoutNumberingEndName.Length - 1] != ' ') withoutNumberingEndName = withoutNumberingEndName + " ";
                                // A space is added before the number unless the base is empty, so
                                // "Plan" gives "Plan 1", but a name of only digits gives "1".
                                startName = withoutNumberingEndName + i.ToString();
                            }
                            catch
                            {
                                //---------- В случае какой-либо ошибки - переходим к следующему варианту имении
                                startName = name + i.ToString();
                            }
                        }
                    }
                    else view.SetViewName(viewNamePrefix + name);

                    //---------- Если в результате все попытки закончились неудачей - возвращаем отрицательный результат и выводим предупреждение
                    if (view.GetViewName() != viewNamePrefix + startName)
                    {
                        // The warning shows the requested name, prefix included.
                        if (addErrorsToLog) AssemblyErrorLoger.Log(ReportItemType.Other, view, string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed), viewNamePrefix + name));
                        return false;
                    }
                }
            }
            catch { /*Ничего не делаем. При ошибке возможности задать имя для вида в проекте*/ }
            // Also reached when the view is null, the combined name is blank, or any exception
            // escapes, so true does not prove the name was set.
            return true;
        }
    }
}
