/*
 * Passes the first two arguments as user name and password and the third as an e-mail, then prints
 * each labelled result; fewer than three arguments throws IndexOutOfRangeException.
 */
using System;

namespace tetslogin
{
    class Example
    {
        static void Main(string[] args)
        {
            Console.WriteLine("log in: " + compareuser.compare(args[0], args[1]));
            Console.WriteLine("e-mail taken: " + compareuser.compare(args[2]));
            Console.WriteLine("user name taken: " + compareuser.compare2(args[0]));
        }
    }
}
