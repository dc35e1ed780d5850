/*
 * Reads integers from one console line, sorts them ascending with a recursive top-down merge sort
 * and prints them comma-separated. The array is sorted in place: each call splits its index range
 * at the midpoint, sorts both halves, then Merge joins the two adjacent sorted runs through a
 * temporary buffer.
 */
using System;

namespace ConsoleApp16
{
    class Program
    {

        /// <summary>
        /// Expects numbers[low..middle] and numbers[middle+1..high] to be sorted already; on equal
        /// values the right run's element is taken first. For example, 1,4 | 2,3 gives 1,2,3,4.
        /// </summary>
        private static void Merge(int[] numbers, int low, int middle, int high)
        {
            int i = low;
            int j = middle + 1;
            int[] tmpArray = new int[high - low + 1];
            int k = 0;
            while ((i <= middle) && (j <= high))
            {
                if (numbers[i] < numbers[j])
                {
                    tmpArray[k] = numbers[i];
                    i++;
                }
                else
                {
                    tmpArray[k] = numbers[j];
                    j++;
                }
                k++;
            }
            // Only one of these two loops copies anything, because the main loop stops once either
            // run is used up.
            for (int l = i; l <= middle; l++)
            {
                tmpArray[k] = numbers[l];
                k++;
            }
            for (int l = j; l <= high; l++)
            {
                tmpArray[k] = numbers[l];
                k++;
            }
            for (int l = 0; l < tmpArray.Length; l++)
            {
                numbers[low + l] = tmpArray[l];
            }
        }

        private static int[] MergeSort(int[] numbers, int lowIndex, int highIndex)
        {
            // A range of zero or one element is left as it is; an empty array gives 0..-1, so
            // nothing happens.
            if (lowIndex < highIndex)
            {
                int middle = (lowIndex + highIndex) / 2;
                MergeSort(numbers, lowIndex, middle);
                MergeSort(numbers, middle + 1, highIndex);
                Merge(numbers, lowIndex, middle, highIndex);
            }
            return numbers;
        }

        private static int[] MergeSort(int[] numbers)
        {
            return MergeSort(numbers, 0, numbers.Length - 1);
        }

        static void Main(string[] args)
        {
            Console.Write("Введите элементы массива, разделяя пробелом/запятой: ");
            // Empty entries are removed, so "3,,5" gives two numbers.
            string[] elements = Console.ReadLine().Split(new string[] {" ", ",", ";"}, StringSplitOptions.RemoveEmptyEntries);
            int[] numbers = new int[elements.Length];
            for (int i = 0; i < elements.Length; ++i)
            {
                // Convert.ToInt32 throws on any token that is not an integer in range.
                numbers[i] = Convert.ToInt32(elements[i]);
            }
            Console.WriteLine(String.Join(", ", MergeSort(numbers)));
            Console.ReadLine();
        }
    }
}
