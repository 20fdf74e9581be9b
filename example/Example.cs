using System;

namespace tetslogin
{
    class Example
    {
        static void Main(string[] args)
        {
            Console.WriteLine("log in: " + comapreuser.compare(args[0], args[1]));
            Console.WriteLine("e-mail taken: " + comapreuser.compare(args[2]));
            Console.WriteLine("user name taken: " + comapreuser.compare2(args[0]));
        }
    }
}
