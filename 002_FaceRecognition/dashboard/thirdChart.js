// 性别分布
function thirdChart(data) {
    var sex = data.FaceSexData || {};
    getChart("thirdChart").setOption({
        tooltip: { trigger: "item", formatter: "{b}: {c} ({d}%)" },
        legend: { bottom: 0, textStyle: { color: "#cfe3ff" } },
        color: ["#3ba1ff", "#ff6b9a", "#8c8c8c"],
        series: [{
            type: "pie", radius: "60%", label: { formatter: "{b}\n{c}" },
            data: [{ name: "男", value: sex.male || 0 }, { name: "女", value: sex.female || 0 }, { name: "未知", value: sex.unknown || 0 }]
        }]
    });
}
