// A plain stand-in for Windows Workflow Foundation 3 (System.Workflow.Activities.Rules), which does
// not run here: a declarative condition read from the workflow's .rules resource. It evaluates only
// the CodeDom expression kinds the project's rules use.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using System.Xml.Linq;

namespace System.Workflow.Activities.Rules
{
    /// <summary>
    /// Names a RuleExpressionCondition of the rules embedded as "(workflow class full name).rules"
    /// in the workflow's assembly.
    /// </summary>
    public class RuleConditionReference : ActivityCondition
    {
        public string ConditionName { get; set; }

        internal override bool Evaluate(Activity activity, WorkflowInstance instance)
        {
            Type workflowType = instance.Root.GetType();
            string resourceName = workflowType.FullName + ".rules";
            XElement condition;
            using (Stream stream = workflowType.Assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                    throw new InvalidOperationException("Rules resource \"" + resourceName + "\" is missing.");
                condition = XDocument.Load(stream).Descendants()
                    .FirstOrDefault(e => e.Name.LocalName == "RuleExpressionCondition" && (string)e.Attribute("Name") == ConditionName);
            }
            if (condition == null)
                throw new InvalidOperationException("Condition \"" + ConditionName + "\" is not in " + resourceName + ".");
            return (bool)EvaluateExpression(Property(condition, "Expression"), instance.Root);
        }

        /// <summary>
        /// The element inside property element "(element).(name)" of a XAML element.
        /// </summary>
        private static XElement Property(XElement element, string name)
        {
            return element.Elements().First(e => e.Name.LocalName == element.Name.LocalName + "." + name).Elements().First();
        }

        private static object EvaluateExpression(XElement expression, Activity root)
        {
            switch (expression.Name.LocalName)
            {
                case "CodeThisReferenceExpression":
                    return root;
                case "CodePropertyReferenceExpression":
                    object target = EvaluateExpression(Property(expression, "TargetObject"), root);
                    return target.GetType().GetProperty((string)expression.Attribute("PropertyName")).GetValue(target, null);
                case "CodePrimitiveExpression":
                    XElement value = Property(expression, "Value");
                    return Convert.ChangeType(value.Value, Type.GetType("System." + value.Name.LocalName), CultureInfo.InvariantCulture);
                case "CodeBinaryOperatorExpression":
                    string op = (string)expression.Attribute("Operator");
                    // Only ValueEquality is evaluated here. The Windows Workflow Foundation rule
                    // engine also evaluates other CodeDom binary operators, such as comparisons
                    // and boolean And and Or.
                    if (op != "ValueEquality")
                        throw new NotSupportedException("Operator " + op + " is not supported.");
                    return Equals(EvaluateExpression(Property(expression, "Left"), root),
                        EvaluateExpression(Property(expression, "Right"), root));
                default:
                    // Any other CodeDom expression kind throws here, while the real rule engine
                    // also evaluates kinds such as method calls and field references.
                    throw new NotSupportedException("Expression " + expression.Name.LocalName + " is not supported.");
            }
        }
    }
}
