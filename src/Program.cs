using System;

namespace ChangeAlgorithm {
    /// <summary>
    /// A struct, so mt[i].count++ changes the array element in place; a copy taken into a local
    /// would not update the array.
    /// </summary>
    struct moneyTypes {
        public string name;
        public decimal value;
        public int count;
        public moneyTypes(string n, decimal v) {
            name = n;
            value = v;
            count = 0;
        }
    }

    class Program {
        static void Main(string[] args) {
            //Message
            Console.WriteLine("Enter a price:");

            //Main body, try to parse price from string
            decimal price;
            
            //If price passes, start algorithm
            if (decimal.TryParse(Console.ReadLine(), out price)) {
 
                //Create a structure of types of money and their values 
                moneyTypes[] mt = new moneyTypes[] { 
                    new moneyTypes("hundred", 100M), new moneyTypes("fifty", 50M), 
                    new moneyTypes("twenty", 20M), new moneyTypes("ten", 10M), 
                    new moneyTypes("five", 5M), new moneyTypes("one", 1M), 
                    new moneyTypes("quarter", 0.25M), new moneyTypes("dime", 0.10M), 
                    new moneyTypes("nickel", 0.05M), new moneyTypes("penny", 0.01M) 
                };
 
                //For each money type create a count of how many of that type can fit in the price
                for (int i = 0; i < mt.Length; i++) {
                    // Greedy subtraction, largest first, gives the fewest pieces for these
                    // denominations. Decimal keeps 0.10 and 0.05 exact, so 0.30 ends as 1 quarter
                    // and 1 nickel with nothing left over. Digits past the penny stay unassigned,
                    // and a negative price prints zero for every type.
                    while (price >= mt[i].value) { 
                        price -= mt[i].value; 
                        mt[i].count++; 
                    }
                    //Print the results
                    Console.WriteLine(string.Format("{0}:{1}", mt[i].name,mt[i].count));
                }
            }
            
            //Otherwise if price fails to parse, print message
            else
            {
                Console.WriteLine("Price failed to parse, please enter a valid price");
            }
        
            //Wait for user to exit program
            Console.WriteLine("Press any key to exit");
            // Keeps the console window open until a key is pressed.
            Console.ReadKey();
        }
    }
}
