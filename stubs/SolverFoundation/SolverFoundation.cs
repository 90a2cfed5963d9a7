// Stand-in for Microsoft Solver Foundation, which no package registry here serves. It holds only
// the members that PortfolioExp.SpoctiSdruzenePrsti calls, written from those callers: a model of
// decisions with equality constraints that are sums of decisions ("p0+p1==0.45") and a goal that
// is a sum of squares of decisions ("p0*p0+p1*p1"), minimised over the decisions' domains by
// Dykstra's alternating projections.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.SolverFoundation.Services
{
    public enum GoalKind
    {
        Minimize
    }

    public class Domain
    {
        public static readonly Domain RealNonnegative = new Domain(0);

        private Domain(double lowerBound)
        {
            LowerBound = lowerBound;
        }

        internal double LowerBound { get; }
    }

    public class Decision
    {
        public Decision(Domain domain, string name)
        {
            Domain = domain;
            Name = name;
        }

        internal Domain Domain { get; }

        internal string Name { get; }

        internal double Value { get; set; }

        public double ToDouble()
        {
            return Value;
        }
    }

    public class InteriorPointMethodDirective
    {
    }

    public class Solution
    {
    }

    public class Model
    {
        private readonly List<Decision> decisions = new List<Decision>();
        private readonly List<int[]> constraintTerms = new List<int[]>();
        private readonly List<double> constraintValues = new List<double>();
        private double[] goalWeights;

        public void AddDecisions(params Decision[] newDecisions)
        {
            decisions.AddRange(newDecisions);
        }

        public void AddConstraint(string name, string expression)
        {
            string[] sides = expression.Split(new[] { "==" }, StringSplitOptions.None);
            if (sides.Length != 2)
                throw new NotSupportedException("Constraint " + name + " is not a sum of decisions equal to a number: " + expression);
            string[] terms = sides[0].Split('+');
            int[] indexes = new int[terms.Length];
            for (int i = 0; i < terms.Length; i++)
                indexes[i] = IndexOf(terms[i]);
            constraintTerms.Add(indexes);
            constraintValues.Add(double.Parse(sides[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture));
        }

        public void AddGoal(string name, GoalKind kind, string expression)
        {
            goalWeights = new double[decisions.Count];
            foreach (string term in expression.Split('+'))
            {
                string[] factors = term.Split('*');
                int index = IndexOf(factors[0]);
                if (factors.Length != 2 || IndexOf(factors[1]) != index)
                    throw new NotSupportedException("Goal " + name + " is not a sum of squares of decisions: " + expression);
                goalWeights[index] += 1;
            }
            foreach (double weight in goalWeights)
                if (weight == 0)
                    throw new NotSupportedException("Goal " + name + " leaves a decision out: " + expression);
        }

        private int IndexOf(string decisionName)
        {
            string trimmed = decisionName.Trim();
            int index = decisions.FindIndex(d => d.Name == trimmed);
            if (index < 0)
                throw new ArgumentException("Unknown decision: " + trimmed);
            return index;
        }

        /// <summary>
        /// Minimises Σ w_i·x_i² over the constraints and the lower bounds: the point of the
        /// feasible set nearest to 0 in the norm weighted by w. Dykstra's method projects in turn
        /// onto each equality's hyperplane and onto the bounds, and keeps a correction for each
        /// set, so linearly dependent equalities need no special care.
        /// </summary>
        internal void Solve()
        {
            int n = decisions.Count;
            int sets = constraintTerms.Count + 1;
            double[] x = new double[n];
            double[][] corrections = new double[sets][];
            for (int k = 0; k < sets; k++)
                corrections[k] = new double[n];

            for (int sweep = 0; sweep < 200000; sweep++)
            {
                double change = 0;
                for (int k = 0; k < sets; k++)
                {
                    double[] z = new double[n];
                    for (int i = 0; i < n; i++)
                        z[i] = x[i] + corrections[k][i];
                    double[] projected = k < constraintTerms.Count ? ProjectOnConstraint(z, k) : ProjectOnBounds(z);
                    for (int i = 0; i < n; i++)
                    {
                        corrections[k][i] = z[i] - projected[i];
                        change = Math.Max(change, Math.Abs(projected[i] - x[i]));
                        x[i] = projected[i];
                    }
                }
                if (change < 1e-14)
                    break;
            }

            for (int i = 0; i < n; i++)
                decisions[i].Value = x[i];
        }

        private double[] ProjectOnConstraint(double[] z, int k)
        {
            // The projection onto Σ_{i∈S} x_i = b in the weighted norm moves each x_i, i ∈ S, by
            // (b − Σ x_i) / w_i / Σ(1 / w_j).
            double[] result = (double[])z.Clone();
            double sum = 0;
            double inverseWeights = 0;
            foreach (int i in constraintTerms[k])
            {
                sum += z[i];
                inverseWeights += 1 / goalWeights[i];
            }
            double step = (constraintValues[k] - sum) / inverseWeights;
            foreach (int i in constraintTerms[k])
                result[i] += step / goalWeights[i];
            return result;
        }

        private double[] ProjectOnBounds(double[] z)
        {
            double[] result = new double[z.Length];
            for (int i = 0; i < z.Length; i++)
                result[i] = Math.Max(z[i], decisions[i].Domain.LowerBound);
            return result;
        }
    }

    public class SolverContext
    {
        private static readonly SolverContext context = new SolverContext();
        private Model model;

        public static SolverContext GetContext()
        {
            return context;
        }

        public Model CreateModel()
        {
            return model = new Model();
        }

        public void ClearModel()
        {
            model = null;
        }

        public Solution Solve(InteriorPointMethodDirective directive)
        {
            model.Solve();
            return new Solution();
        }
    }
}
