/*
 * MSTest unit tests for Sumator. Each test builds its own instance with 1000 as the first
 * constructor argument and a chosen starting sum, then checks Suma, Dodaj, the two amount checks
 * and the private field suma. Tests share no state, and the initialize hook does nothing.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using AsystentZakupowWPF.Model;

namespace TestyJednostkoweModelu
{
    [TestClass]
    public class UnitTest1
    {
        [TestInitialize]
        public void NaPoczątek()
        {
        }

        /// <summary>
        /// Fixes the first constructor argument at 1000 so tests vary only the starting sum; the
        /// cases below expect 1000 to be the ceiling that sum plus amount may reach.
        /// </summary>
        private Sumator stwórzSumator(decimal suma)
        {
            return new Sumator(1000M, suma);
        }

        [TestMethod]
        public void TestKonstruktoraIWłasnościSuma()
        {
            decimal ocze = 550M;

            Sumator sumatorek = new Sumator(1000M, 550M);
            decimal efekt = sumatorek.Suma;

            Assert.AreEqual(ocze, efekt);
        }

        [TestMethod]
        public void TestMetodyDodaj()
        {
            decimal suma = 500M;
            decimal kwota = 250M;
            Sumator sumator = stwórzSumator(suma);

            var dodałoSię = sumator.Dodaj(kwota);

            Assert.IsTrue(dodałoSię);
            Assert.AreEqual(suma + kwota, sumator.Suma);
        }

        [TestMethod]
        public void TestMetodyDodajZaDużo()
        {
            // 900 + 250 = 1150 exceeds 1000, so Dodaj is expected to return false and leave Suma
            // at 900.
            decimal suma = 900M;
            decimal kwota = 250M;
            Sumator sumator = stwórzSumator(suma);

            var dodałoSię = sumator.Dodaj(kwota);

            Assert.IsFalse(dodałoSię);
            Assert.AreEqual(suma, sumator.Suma);
        }

        [TestMethod]
        public void TestujSprawdźKwotę()
        {
            Sumator sumator = stwórzSumator(500M);

            Assert.IsTrue(sumator.SprawdźKwotę(100M), "arg: 100");
            Assert.IsTrue(sumator.SprawdźKwotę(200M), "arg: 200");
            // 500 + 500 = 1000 still passes, so the ceiling is expected to be inclusive; 600 gives
            // 1100 and fails.
            Assert.IsTrue(sumator.SprawdźKwotę(500M), "arg: 500");
            Assert.IsFalse(sumator.SprawdźKwotę(600M), "arg: 600");
        }

        [TestMethod]
        public void TestujSprawdźSumęWyjątekNie()
        {
            Sumator sumator = stwórzSumator(500M);

            // The test has no asserts, so it passes as long as none of these calls throws.
            sumator.SprawdźKwotęPrzykładDoTestów(100M);
            sumator.SprawdźKwotęPrzykładDoTestów(200M);
            sumator.SprawdźKwotęPrzykładDoTestów(500M);
        }

        [TestMethod]
        [ExpectedException(typeof(ArgumentException))]
        public void TestujSprawdźSumęWyjątekTak()
        {
            Sumator sumator = stwórzSumator(500M);

            // Only an ArgumentException thrown here satisfies ExpectedException; returning
            // normally fails the test.
            sumator.SprawdźKwotęPrzykładDoTestów(600M);
        }

        [TestMethod]
        public void TestSamegoKonstruktora()
        {
            decimal ocze = 550M;

            Sumator sumator = stwórzSumator(ocze);

            // PrivateObject umożliwia obejście ochrony metod i właściwości
            PrivateObject privateObject = new PrivateObject(sumator);

            // GetField finds the field by its name string through reflection, so renaming suma in
            // Sumator breaks this test at run time, not at compile time.
            decimal efekt = (decimal)privateObject.GetField("suma");

            Assert.AreEqual(ocze, efekt);
        }

    }
}
