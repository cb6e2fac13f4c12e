/*
 * Round-trips MathNet matrices and vectors and a nested dictionary through the data_, value_ and
 * set_ functions of cysario.cysario_type.Types. It checks that values come back equal, that set_
 * accepts a new value and reports true, and that bad input raises the expected exception.
 */
using System;
using System.Collections.Generic;
using MathNet.Numerics.LinearAlgebra.Double;
using Xunit;
using Kit = cysario.cysario_type.Types;

namespace cysario.Tests
{
    // The hand-written conversions of the cysario type kit (019).
    public class ConversionTests
    {
        [Fact]
        public void MatrixKeepsItsShapeAndLayout()
        {
            var m = DenseMatrix.OfArray(new[,] { { 1.0, 2, 3 }, { 4, 5, 6 } });
            DataSourceBasePtr data = Kit.data_MatrixXd(m);
            Assert.Equal(m, Kit.value_MatrixXd(data));
            // The data source made for a 2x3 matrix then takes a 2x1 one, so its shape is not
            // fixed by the first value.
            var n = DenseMatrix.OfArray(new[,] { { 7.0 }, { 8 } });
            Assert.True(Kit.set_MatrixXd(n, data));
            Assert.Equal(n, Kit.value_MatrixXd(data));
        }

        [Theory]
        [InlineData("VectorXd")]
        [InlineData("Vector3d")]
        [InlineData("Twistd")]
        [InlineData("Wrenchd")]
        public void VectorsGoAsOneColumn(string type)
        {
            var v = new DenseVector(new[] { 0.5, -1, 2, 0, 0, 9.81 });
            // The converters are found by name through reflection, and the same six values come
            // back unchanged for all four types, Vector3d included.
            var data = (DataSourceBasePtr)typeof(Kit).GetMethod("data_" + type).Invoke(null, new object[] { v });
            Assert.Equal(v, typeof(Kit).GetMethod("value_" + type).Invoke(null, new object[] { data }));
        }

        [Fact]
        public void DisplacementIsRotationThenTranslation()
        {
            var pose = new DenseVector(new[] { 0.1, 0.2, 0.3, 0.9, 4, 5, 6 });
            DataSourceBasePtr data = Kit.data_Displacementd(pose);
            Assert.Equal(pose, Kit.value_Displacementd(data));
            // An eighth value is dropped by set_, and four values are too few for data_.
            Assert.True(Kit.set_Displacementd(new DenseVector(new[] { 0, 0, 0, 1.0, 7, 8, 9, 10 }), data));
            Assert.Equal(new DenseVector(new[] { 0, 0, 0, 1.0, 7, 8, 9 }), Kit.value_Displacementd(data));
            Assert.Throws<ArgumentOutOfRangeException>(() => Kit.data_Displacementd(new DenseVector(new[] { 0, 0, 0, 1.0 })));
        }

        [Fact]
        public void PtreeTravelsAsJson()
        {
            var tree = new Dictionary<string, object> { { "name", "cell" }, { "count", 3 }, { "source", new Dictionary<string, object> { { "isotope", "Cs137" } } } };
            DataSourceBasePtr data = Kit.data_ptree(tree);
            Dictionary<string, object> back = Kit.value_ptree(data);
            Assert.Equal("cell", back["name"]);
            // Assert.Equal compares objects here, so the count must come back as an int and not
            // another number type. The nested dictionary also comes back as a Dictionary<string,
            // object>.
            Assert.Equal(3, back["count"]);
            Assert.Equal("Cs137", ((Dictionary<string, object>)back["source"])["isotope"]);
            Assert.True(Kit.set_ptree(new Dictionary<string, object> { { "name", "room" } }, data));
            Assert.Equal("room", Kit.value_ptree(data)["name"]);
            Assert.Equal("dict type expected", Assert.Throws<Exception>(() => Kit.set_ptree(null, data)).Message);
        }
    }
}
